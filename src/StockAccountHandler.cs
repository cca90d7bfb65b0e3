/*
 * Sends a BALANCE and a CHEGYUL request for the picked account and password, the latter with the
 * picked date as yyyyMMdd, and splits each reply into its first row and the rest, shown in
 * separate lists.
 */
using System.Linq;
using YuantaCOMLib;

namespace JalriVo
{
	// 계좌정보 tab: balance, holdings and the picked day's fills of the picked account
	public class StockAccountHandler
	{
		MainForm m_form;
		int m_nBalanceReqId, m_nChegyulReqId;

		public StockAccountHandler(MainForm form, IYuantaAPI api)
		{
			m_form = form;
			form.btnAcctSearch.Click += (s, e) =>
			{
				if (form.txtAcctPwd.Text == "") { form.lbMainLog.Items.Add("계좌 비밀번호를 입력하세요"); return; }
				string sAccount = form.cbAcctAccount.Text + "|" + form.txtAcctPwd.Text;
				m_nBalanceReqId = api.Request("BALANCE", sAccount, "");
				// Both ids are kept apart, so each reply fills its own lists whatever order the
				// replies arrive in.
				m_nChegyulReqId = api.Request("CHEGYUL", sAccount + "|" + form.dateTimePicker.Value.ToString("yyyyMMdd"), "");
			};
		}

		public void OnReceiveData(int reqId, string data)
		{
			string[] rows = data.Split('\n');
			if (reqId == m_nBalanceReqId)
			{
				MainForm.FillList(m_form.lvAcctInfo1, rows.Take(1));
				MainForm.FillList(m_form.lvAcctInfo2, rows.Skip(1));
			}
			if (reqId == m_nChegyulReqId)
			{
				MainForm.FillList(m_form.lvAcctInfo4, rows.Take(1));
				MainForm.FillList(m_form.lvAcctInfo3, rows.Skip(1));
			}
		}
	}
}

/*
 * Searching one code requests price, quotes, fills and daily rows and shows each reply in its own
 * list; the next button asks for more daily rows with the key from the last daily reply.
 */
using System.Linq;
using YuantaCOMLib;

namespace JalriVo
{
	// 시세 tab: price, quotes, fills and daily prices of one stock
	public class StockSiseHandler
	{
		MainForm m_form;
		int m_nJongReqId, m_nHogaReqId, m_nTickReqId, m_nDailyReqId;
		/// <summary>
		/// Paging reuses the last searched code, not the text box; an empty next key means no more
		/// pages.
		/// </summary>
		string m_sJongCode, m_sNextKey = "";

		public StockSiseHandler(MainForm form, IYuantaAPI api)
		{
			m_form = form;
			form.btnSearch.Click += (s, e) =>
			{
				m_sJongCode = form.txtJongCode.Text;
				// Reset before the empty check, so even a refused search ends paging.
				m_sNextKey = "";
				if (m_sJongCode == "") { form.lbMainLog.Items.Add("종목코드를 입력하세요"); return; }
				form.lvDaily.Items.Clear();
				m_nJongReqId = api.Request("JONG", m_sJongCode, "");
				m_nHogaReqId = api.Request("HOGA", m_sJongCode, "");
				m_nTickReqId = api.Request("TICK", m_sJongCode, "");
				m_nDailyReqId = api.Request("DAILY", m_sJongCode, "");
			};
			form.btnNextSearch.Click += (s, e) =>
			{
				if (m_sNextKey == "") form.lbMainLog.Items.Add("다음 일별 데이터가 없습니다");
				else m_nDailyReqId = api.Request("DAILY", m_sJongCode, m_sNextKey);
			};
		}

		public void OnReceiveData(int reqId, string data, string nextKey)
		{
			string[] rows = data.Split('\n');
			if (reqId == m_nJongReqId)
			{
				m_form.lblJongName.Text = rows[0].Split('|')[1];
				MainForm.FillList(m_form.lvJongInfo, rows);
			}
			if (reqId == m_nHogaReqId)
			{
				MainForm.FillList(m_form.lvHogaFooter, rows.Take(1));
				// Quote replies hold a footer row, five sell levels, then the buy levels.
				MainForm.FillList(m_form.lvMedoHoga, rows.Skip(1).Take(5));
				MainForm.FillList(m_form.lvMesuHoga, rows.Skip(6));
			}
			if (reqId == m_nTickReqId) MainForm.FillList(m_form.lvConTick, rows);
			if (reqId == m_nDailyReqId)
			{
				MainForm.FillList(m_form.lvDaily, rows, true);
				m_sNextKey = nextKey;
			}
		}
	}
}

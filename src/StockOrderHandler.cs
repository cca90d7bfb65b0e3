/*
 * Wires the order tab: a stock look-up that presets the price, buy and sell orders, and look-ups
 * of unfilled orders and today's fills. Each request id has its own field, which OnReceiveData
 * matches to pick the target, and Check guards every button.
 */
using System;
using System.Linq;
using YuantaCOMLib;

namespace JalriVo
{
	// 주문 tab: look-up, buy and sell orders, unfilled and filled orders of the picked account
	public class StockOrderHandler
	{
		MainForm m_form;
		int m_nJongReqId, m_nOrderReqId, m_nMiChegyulReqId, m_nChegyulReqId;

		public StockOrderHandler(MainForm form, IYuantaAPI api)
		{
			m_form = form;
			// Price times quantity with no decimals, e.g. 118500 and 2 show 237000.
			EventHandler onChange = (s, e) => form.lblOrdTotPrice.Text = (form.nudOrdPrice.Value * form.nudOrdQty.Value).ToString("0");
			form.nudOrdPrice.ValueChanged += onChange;
			form.nudOrdQty.ValueChanged += onChange;
			// Moves the single order group box into the picked buy or sell page so both share its
			// controls; the page index is sent as the order side.
			form.tabMesuMedo.SelectedIndexChanged += (s, e) => form.tabMesuMedo.SelectedTab.Controls.Add(form.grpBoxOrder);
			form.btnOrdSearch.Click += (s, e) => { if (Check(false, true)) m_nJongReqId = api.Request("JONG", form.txtOrdJongCode.Text, ""); };
			form.btnOrder.Click += (s, e) =>
			{
				// Input is account|password|code|side|type|price|quantity, side and type being
				// selected indexes.
				if (Check(true, true)) m_nOrderReqId = api.Request("ORDER", string.Join("|", Account(), form.txtOrdJongCode.Text, form.tabMesuMedo.SelectedIndex,
					form.cbOrdType.SelectedIndex, form.nudOrdPrice.Value.ToString("0"), form.nudOrdQty.Value.ToString("0")), "");
			};
			form.btnOrdSearchMiChegyul.Click += (s, e) => { if (Check(true, false)) m_nMiChegyulReqId = api.Request("MICHEGYUL", Account(), ""); };
			form.btnOrdSearchChegyul.Click += (s, e) =>
			{
				if (Check(true, false)) m_nChegyulReqId = api.Request("CHEGYUL", Account() + "|" + DateTime.Today.ToString("yyyyMMdd"), "");
			};
		}

		string Account() { return m_form.cbOrdAccount.Text + "|" + m_form.txtOrdAcctPwd.Text; }

		bool Check(bool bPwd, bool bCode)
		{
			// The password is checked first, so when both are empty only its message is logged.
			string sEmpty = bPwd && m_form.txtOrdAcctPwd.Text == "" ? "계좌 비밀번호" : bCode && m_form.txtOrdJongCode.Text == "" ? "종목코드" : null;
			if (sEmpty != null) m_form.lbMainLog.Items.Add(sEmpty + "를 입력하세요");
			return sEmpty == null;
		}

		public void OnReceiveData(int reqId, string data)
		{
			string[] rows = data.Split('\n');
			if (reqId == m_nJongReqId)
			{
				string[] f = data.Split('|');
				m_form.lblOrdJongName.Text = f[1];
				MainForm.FillList(m_form.lvOrdJongInfo, rows);
				m_form.nudOrdPrice.Value = decimal.Parse(f[2]);
			}
			if (reqId == m_nOrderReqId) m_form.lbMainLog.Items.Add("주문번호: " + data);
			if (reqId == m_nMiChegyulReqId)
			{
				MainForm.FillList(m_form.lvOrdMiChegyul, rows);
				m_form.lblOrdCnt1.Text = m_form.lvOrdMiChegyul.Items.Count + "건";
			}
			if (reqId == m_nChegyulReqId) MainForm.FillList(m_form.lvOrdChegyul, rows.Skip(1));
		}
	}
}

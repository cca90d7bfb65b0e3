/*
 * Wires the main window: one IYuantaAPI is created and shared by the four tab handlers, and the
 * main buttons call initialise, login, logout and account listing, logging each result.
 * OnReceiveData hands every reply to all handlers, each of which keeps only the ids it requested,
 * while real-time pushes go only to the basic tab. FillList turns pipe-separated rows into
 * ListView rows for all of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using YuantaCOMLib;

namespace JalriVo
{
	public partial class MainForm
	{
		public MainForm()
		{
			InitializeComponent();
			m_iYuantaAPI = new YuantaAPI();
			m_basicTestHandler = new BasicTestHandler(this, m_iYuantaAPI);
			m_stockSiseHandler = new StockSiseHandler(this, m_iYuantaAPI);
			m_stockOrderHandler = new StockOrderHandler(this, m_iYuantaAPI);
			m_stockAccountHandler = new StockAccountHandler(this, m_iYuantaAPI);
			btnInitial.Click += (s, e) => lbMainLog.Items.Add("초기화: " + m_iYuantaAPI.Initial(this));
			btnLogin.Click += (s, e) =>
			{
				// Picks the label of the first empty field, in the order user id, password,
				// certificate password, so one missing field is named and Login is not called.
				Label lblEmpty = txtUserID.Text == "" ? label1 : txtUserPW.Text == "" ? label2 : txtCertPW.Text == "" ? label3 : null;
				lbMainLog.Items.Add(lblEmpty != null ? lblEmpty.Text + "를 입력하세요" : "로그인: " + m_iYuantaAPI.Login(txtUserID.Text, txtUserPW.Text, txtCertPW.Text));
			};
			btnLogout.Click += (s, e) => lbMainLog.Items.Add("로그아웃: " + m_iYuantaAPI.Logout());
			btnGetAccount.Click += (s, e) =>
			{
				cbOrdAccount.Items.Clear();
				cbAcctAccount.Items.Clear();
				FillList(lvAcctList, m_iYuantaAPI.GetAccountList().Split('\n'));
				foreach (ListViewItem item in lvAcctList.Items)
				{
					cbOrdAccount.Items.Add(item.Text);
					cbAcctAccount.Items.Add(item.Text);
				}
				lbMainLog.Items.Add("계좌: " + lvAcctList.Items.Count + "개");
				if (lvAcctList.Items.Count > 0) cbOrdAccount.SelectedIndex = cbAcctAccount.SelectedIndex = 0;
			};
			EventHandler onAccount = (s, e) =>
			{
				ComboBox cb = (ComboBox)s;
				// Both combo boxes are filled from lvAcctList in its order, so a combo index is
				// also a row index there, and SubItems[1] is that row's second field.
				if (cb.SelectedIndex >= 0) (cb == cbOrdAccount ? lblOrdAcctName : lblAcctName).Text = lvAcctList.Items[cb.SelectedIndex].SubItems[1].Text;
			};
			cbOrdAccount.SelectedIndexChanged += onAccount;
			cbAcctAccount.SelectedIndexChanged += onAccount;
		}

		// rows "a|b|c" into the list, empty rows skipped
		public static void FillList(ListView lv, IEnumerable<string> rows, bool bAppend = false)
		{
			if (!bAppend) lv.Items.Clear();
			foreach (string sRow in rows)
				if (sRow != "") lv.Items.Add(new ListViewItem(sRow.Split('|')));
		}

		public void OnReceiveMessage(int code, string message)
		{
			lbMainLog.Items.Add("[" + code + "] " + message);
		}

		public void OnReceiveData(int reqId, string trCode, string data, string nextKey)
		{
			m_basicTestHandler.OnReceiveData(reqId, data);
			m_stockSiseHandler.OnReceiveData(reqId, data, nextKey);
			m_stockOrderHandler.OnReceiveData(reqId, data);
			m_stockAccountHandler.OnReceiveData(reqId, data);
		}

		public void OnReceiveRealData(string jongCode, string data)
		{
			m_basicTestHandler.OnReceiveRealData(jongCode, data);
		}
	}
}

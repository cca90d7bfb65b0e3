/*
 * Drives the basic tab: search asks for one stock's data, and the register buttons subscribe or
 * unsubscribe real-time pushes, logging the returned codes. Replies and pushes forwarded by
 * MainForm both end in ShowJong.
 */
using YuantaCOMLib;

namespace JalriVo
{
	// 기본조회 tab: look-up and real-time of one stock
	public class BasicTestHandler
	{
		MainForm m_form;
		/// <summary>
		/// Only the reply to the latest JONG request from this tab is shown; replies with other ids
		/// are ignored.
		/// </summary>
		int m_nJongReqId;

		public BasicTestHandler(MainForm form, IYuantaAPI api)
		{
			m_form = form;
			form.btnBTSearch.Click += (s, e) => { if (CheckCode()) m_nJongReqId = api.Request("JONG", form.txtBTJongCode.Text, ""); };
			form.btnBTAutoRegist.Click += (s, e) => { if (CheckCode()) form.lbLog.Items.Add("실시간 등록: " + api.RegistAuto(form.txtBTJongCode.Text)); };
			form.btnBTAutoUnRegist.Click += (s, e) => { if (CheckCode()) form.lbLog.Items.Add("실시간 해제: " + api.UnregistAuto(form.txtBTJongCode.Text)); };
		}

		bool CheckCode()
		{
			if (m_form.txtBTJongCode.Text == "") m_form.lbLog.Items.Add("종목코드를 입력하세요");
			return m_form.txtBTJongCode.Text != "";
		}

		public void OnReceiveData(int reqId, string data)
		{
			if (reqId == m_nJongReqId) ShowJong(data);
		}

		public void OnReceiveRealData(string jongCode, string data)
		{
			// Every push is shown, whatever its jongCode, not only the code now typed in.
			ShowJong(data);
			m_form.lbLog.Items.Add("실시간 " + data);
		}

		// code|name|price|change|rate|volume|prevClose
		void ShowJong(string data)
		{
			string[] f = data.Split('|');
			m_form.txtBTJongName.Text = f[1];
			m_form.txtBTCurJuka.Text = f[2];
			m_form.txtBTDebi.Text = f[3];
			m_form.txtBTDebiRate.Text = f[4];
			m_form.txtBTVolume.Text = f[5];
		}
	}
}

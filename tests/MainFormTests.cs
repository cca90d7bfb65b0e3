/*
 * Drives MainForm through its buttons against the YuantaAPI class here. Each test builds a fresh
 * form, so Initial reads the market again and orders never carry over between tests; each click
 * pumps the message loop so posted replies are handled before the asserts.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalriVo.Tests
{
	public class MainFormTests
	{
		// a shown form, initialised and logged in, accounts listed
		static MainForm Start()
		{
			// Set before btnInitial is clicked because Initial captures the current context;
			// posted replies then queue on this thread until DoEvents runs them.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var f = new MainForm();
			// PerformClick raises Click only on a button that can be selected, so the form is
			// shown and tests pick the tab page holding a button before clicking it.
			f.Show();
			Click(f.btnInitial);
			f.txtUserID.Text = f.txtUserPW.Text = f.txtCertPW.Text = "x";
			Click(f.btnLogin);
			Click(f.btnGetAccount);
			return f;
		}

		static void Click(Button b)
		{
			b.PerformClick();
			Application.DoEvents();
		}

		static string LastLog(ListBox lb) { return (string)lb.Items[lb.Items.Count - 1]; }

		static void Order(MainForm f, string sCode, int nSide, decimal nPrice, int nQty, string sPwd = "1234")
		{
			f.tabPanel.SelectedTab = f.tabPage2;
			f.tabMesuMedo.SelectedIndex = nSide;
			f.txtOrdAcctPwd.Text = sPwd;
			f.txtOrdJongCode.Text = sCode;
			f.nudOrdPrice.Value = nPrice;
			f.nudOrdQty.Value = nQty;
			Click(f.btnOrder);
		}

		[Fact]
		public void LoginNeedsEveryFieldThenListsAccounts()
		{
			var f = Start();
			Assert.Equal("초기화: 0", (string)f.lbMainLog.Items[0]);
			Assert.Equal("로그인: 0", (string)f.lbMainLog.Items[1]);
			Assert.Equal("홍길동", f.lblOrdAcctName.Text);
			Assert.Equal(2, f.cbAcctAccount.Items.Count);
			f.txtCertPW.Text = "";
			Click(f.btnLogin);
			Assert.Equal("인증서 비밀번호를 입력하세요", LastLog(f.lbMainLog));
			Click(f.btnLogout);
			Click(f.btnGetAccount);
			Assert.Empty(f.lvAcctList.Items);
		}

		[Fact]
		public void BasicLookUp()
		{
			var f = Start();
			f.txtBTJongCode.Text = "005930";
			Click(f.btnBTSearch);
			// A change of 500 over a previous close of 71000 is 0.704 percent, shown as 0.70.
			Assert.Equal(new[] { "삼성전자", "71500", "500", "0.70", "1200000" },
				new[] { f.txtBTJongName.Text, f.txtBTCurJuka.Text, f.txtBTDebi.Text, f.txtBTDebiRate.Text, f.txtBTVolume.Text });
		}

		[Fact]
		public void QuotesLookUpPagesDaily()
		{
			var f = Start();
			// A buy at 100000 is below the 118500 price of 000660, so it rests and later shows as
			// the top bid and as 3 in the footer's buy total.
			Order(f, "000660", 0, 100000, 3);
			f.tabPanel.SelectedTab = f.tabPage4;
			f.txtJongCode.Text = "005930";
			Click(f.btnSearch);
			Assert.Equal("삼성전자", f.lblJongName.Text);
			Assert.Equal("20261210", f.lvDaily.Items[0].Text);
			Click(f.btnNextSearch);
			// Five days per page, newest first: the second page adds the last three and returns no
			// next key, so the third click only logs.
			Assert.Equal(8, f.lvDaily.Items.Count);
			Click(f.btnNextSearch);
			Assert.Equal("다음 일별 데이터가 없습니다", LastLog(f.lbMainLog));
			f.txtJongCode.Text = "000660";
			Click(f.btnSearch);
			Assert.Equal("100000", f.lvMesuHoga.Items[0].Text);
			Assert.Equal("3", f.lvHogaFooter.Items[0].SubItems[1].Text);
			Assert.Empty(f.lvDaily.Items);
		}

		[Fact]
		public void EmptyOrUnknownCodeIsSaid()
		{
			var f = Start();
			Click(f.btnBTSearch);
			Assert.Equal("종목코드를 입력하세요", LastLog(f.lbLog));
			f.tabPanel.SelectedTab = f.tabPage4;
			f.txtJongCode.Text = "999999";
			Click(f.btnSearch);
			Assert.Contains("종목코드가 없습니다", LastLog(f.lbMainLog));
		}

		[Fact]
		public void OrderFillsOrRests()
		{
			var f = Start();
			f.tabPanel.SelectedTab = f.tabPage2;
			f.txtOrdJongCode.Text = "000660";
			Click(f.btnOrdSearch);
			Assert.Equal(118500, f.nudOrdPrice.Value);
			Order(f, "000660", 0, 118500, 2);
			Assert.Equal("237000", f.lblOrdTotPrice.Text);
			// A sell at 80000 is above the 71500 price of 005930, so it rests as order 2 while
			// today's fills hold only order 1.
			Order(f, "005930", 1, 80000, 1);
			Click(f.btnOrdSearchMiChegyul);
			Assert.Equal("1건", f.lblOrdCnt1.Text);
			Assert.Equal("2", f.lvOrdMiChegyul.Items[0].Text);
			Click(f.btnOrdSearchChegyul);
			Assert.Equal("1", f.lvOrdChegyul.Items[0].Text);
			Assert.Single(f.lvOrdChegyul.Items);
		}

		[Fact]
		public void WrongOrEmptyPasswordIsRefused()
		{
			var f = Start();
			Order(f, "000660", 0, 118500, 2, "0000");
			Assert.Contains("비밀번호가 틀립니다", LastLog(f.lbMainLog));
			Order(f, "000660", 0, 118500, 2, "");
			Assert.Equal("계좌 비밀번호를 입력하세요", LastLog(f.lbMainLog));
		}

		[Fact]
		public void RealTimeFollowsFillsUntilUnregistered()
		{
			var f = Start();
			f.txtBTJongCode.Text = "005930";
			Click(f.btnBTAutoRegist);
			Order(f, "005930", 0, 72000, 10);
			Assert.Equal("72000", f.txtBTCurJuka.Text);
			// The fill sets the price to the 72000 limit and adds 10 to the volume.
			Assert.Equal("1200010", f.txtBTVolume.Text);
			f.tabPanel.SelectedTab = f.tabPage1;
			Click(f.btnBTAutoUnRegist);
			Order(f, "005930", 0, 73000, 10);
			Assert.Equal("72000", f.txtBTCurJuka.Text);
		}

		[Fact]
		public void AccountShowsBalanceAndTheDaysTrades()
		{
			var f = Start();
			Order(f, "005930", 0, 72000, 10);
			Order(f, "000660", 0, 120000, 1);
			f.tabPanel.SelectedTab = f.tabPage3;
			f.txtAcctPwd.Text = "1234";
			Click(f.btnAcctSearch);
			// Buying 10 at 72000 and 1 at 120000 costs 840000, the day's buy total in lvAcctInfo4,
			// leaving 9160000 of a starting 10000000 in cash.
			Assert.Equal("9160000", f.lvAcctInfo1.Items[0].Text);
			Assert.Equal("10", f.lvAcctInfo2.Items[0].SubItems[2].Text);
			Assert.Equal(2, f.lvAcctInfo2.Items.Count);
			Assert.Equal(2, f.lvAcctInfo3.Items.Count);
			Assert.Equal("840000", f.lvAcctInfo4.Items[0].Text);
			f.dateTimePicker.Value = DateTime.Today.AddDays(-1);
			Click(f.btnAcctSearch);
			Assert.Empty(f.lvAcctInfo3.Items);
		}
	}
}

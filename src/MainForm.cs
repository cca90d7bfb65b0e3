/*
 * Declares the main window's fields and builds its whole layout in code: a login group, an account
 * list and a message list in a left column, and a tab control with four pages on the right.
 * InitializeComponent creates each control through two helpers. Add sets a control's text and
 * bounds, attaches it to a parent and returns it typed, so one expression can both create a
 * control and store it in a field. AddList does the same for a details-view ListView and gives its
 * columns equal widths. The form also keeps a Yuanta COM API reference and four handler objects,
 * all of which start as null, and declares that it implements the API's event interface.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using YuantaCOMLib;

namespace JalriVo
{
	public partial class MainForm : System.Windows.Forms.Form, IYuantaAPIEvents
	{
		/// <summary>
		/// Container for components that must be disposed with the form. Dispose checks it for null
		/// before using it, so the form can be torn down when nothing was ever placed in it.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// COM interface to the Yuanta API. It starts as null, so any call through it must wait
        /// until it has been assigned.
        /// </summary>
        private IYuantaAPI m_iYuantaAPI = null;

        /// <summary>
        /// These four handler references start as null. InitializeComponent does not create them,
        /// so code that uses one must run after it has been assigned.
        /// </summary>
        BasicTestHandler m_basicTestHandler = null;
        StockSiseHandler m_stockSiseHandler = null;
        StockOrderHandler m_stockOrderHandler = null;
        StockAccountHandler m_stockAccountHandler = null;

        #region  상품지수
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btnInitial;
        public System.Windows.Forms.Button btnLogout;
        public System.Windows.Forms.Button btnLogin;
        public System.Windows.Forms.TextBox txtCertPW;
        public System.Windows.Forms.TextBox txtUserPW;
        public System.Windows.Forms.TextBox txtUserID;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;

        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button btnGetAccount;
        /// <summary>
        /// Tabs appear in the order they are added, not in field-name order. The captions therefore
        /// run tabPage1, tabPage4, tabPage2, tabPage3 from left to right.
        /// </summary>
        public System.Windows.Forms.TabControl tabPanel;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Message list in the left column. It is sized 280 by 280 inside its 300 by 310 group box,
        /// leaving a margin for the group caption.
        /// </summary>
        public System.Windows.Forms.ListBox lbMainLog;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.TextBox txtJongCode;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblJongName;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnNextSearch;
        public System.Windows.Forms.ListView lvJongInfoHeader;
        public System.Windows.Forms.ListView lvMedoHoga;
        public System.Windows.Forms.ListView lvConTickHeader;

        public System.Windows.Forms.ColumnHeader columnHeader1;
        public System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.ListView lvJongInfo;
        public System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.ColumnHeader columnHeader4;
        public System.Windows.Forms.ColumnHeader columnHeader5;
        public System.Windows.Forms.ColumnHeader columnHeader6;
        public System.Windows.Forms.ColumnHeader columnHeader7;
        public System.Windows.Forms.ListView lvConTick;
        public System.Windows.Forms.ColumnHeader columnHeader9;
        public System.Windows.Forms.ColumnHeader columnHeader10;
        public System.Windows.Forms.ColumnHeader columnHeader11;
        public System.Windows.Forms.ColumnHeader columnHeader12;
        public System.Windows.Forms.ColumnHeader columnHeader8;
        public System.Windows.Forms.ListView listView1;
        public System.Windows.Forms.ColumnHeader columnHeader13;
        public System.Windows.Forms.ColumnHeader columnHeader14;
        public System.Windows.Forms.ColumnHeader columnHeader15;
        public System.Windows.Forms.ListView lvAcctList;
        public System.Windows.Forms.ColumnHeader columnHeader16;
        public System.Windows.Forms.ColumnHeader columnHeader17;
        public System.Windows.Forms.ColumnHeader columnHeader18;
        public System.Windows.Forms.ColumnHeader columnHeader19;
        public System.Windows.Forms.ColumnHeader columnHeader20;
        public System.Windows.Forms.ColumnHeader columnHeader21;
        public System.Windows.Forms.ColumnHeader columnHeader22;
        public System.Windows.Forms.ColumnHeader columnHeader23;
        public System.Windows.Forms.ListView lvMesuHoga;
        public System.Windows.Forms.ColumnHeader columnHeader26;
        public System.Windows.Forms.ColumnHeader columnHeader27;
        public System.Windows.Forms.ColumnHeader columnHeader28;
        public System.Windows.Forms.ColumnHeader columnHeader29;
        public System.Windows.Forms.ColumnHeader columnHeader30;
        public System.Windows.Forms.ColumnHeader columnHeader31;
        public System.Windows.Forms.ColumnHeader columnHeader32;
        public System.Windows.Forms.ColumnHeader columnHeader24;
        public System.Windows.Forms.ColumnHeader columnHeader25;
        public System.Windows.Forms.ListView listView2;
        public System.Windows.Forms.ColumnHeader columnHeader33;
        public System.Windows.Forms.ColumnHeader columnHeader34;
        public System.Windows.Forms.ColumnHeader columnHeader35;
        public System.Windows.Forms.ColumnHeader columnHeader36;
        public System.Windows.Forms.ColumnHeader columnHeader37;
        public System.Windows.Forms.ColumnHeader columnHeader38;
        public System.Windows.Forms.ListView lvHogaFooter;
        public System.Windows.Forms.ColumnHeader columnHeader39;
        public System.Windows.Forms.ColumnHeader columnHeader40;
        public System.Windows.Forms.ColumnHeader columnHeader41;
        public System.Windows.Forms.ColumnHeader columnHeader42;
        public System.Windows.Forms.ColumnHeader columnHeader43;
        public System.Windows.Forms.ColumnHeader columnHeader44;
        /// <summary>
        /// The first tab shown. Its code box and buttons sit in a top row, and five caption labels
        /// are laid out in a loop beside the matching text boxes below it.
        /// </summary>
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TextBox txtBTJongCode;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Button btnBTSearch;
        public System.Windows.Forms.Button btnBTAutoUnRegist;
        public System.Windows.Forms.Button btnBTAutoRegist;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.TextBox txtBTJongName;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtBTCurJuka;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtBTVolume;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtBTDebiRate;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtBTDebi;
        public System.Windows.Forms.ListBox lbLog;
        public System.Windows.Forms.ListView lvDailyHeader;
        public System.Windows.Forms.ColumnHeader columnHeader45;
        public System.Windows.Forms.ColumnHeader columnHeader46;
        public System.Windows.Forms.ColumnHeader columnHeader47;
        public System.Windows.Forms.ColumnHeader columnHeader48;
        public System.Windows.Forms.ColumnHeader columnHeader49;
        public System.Windows.Forms.ColumnHeader columnHeader50;
        public System.Windows.Forms.ColumnHeader columnHeader51;
        public System.Windows.Forms.ColumnHeader columnHeader52;
        public System.Windows.Forms.ColumnHeader columnHeader53;
        public System.Windows.Forms.ListView lvDaily;
        public System.Windows.Forms.ColumnHeader columnHeader54;
        public System.Windows.Forms.ColumnHeader columnHeader55;
        public System.Windows.Forms.ColumnHeader columnHeader56;
        public System.Windows.Forms.ColumnHeader columnHeader57;
        public System.Windows.Forms.ColumnHeader columnHeader58;
        public System.Windows.Forms.ColumnHeader columnHeader59;
        public System.Windows.Forms.ColumnHeader columnHeader60;
        public System.Windows.Forms.ColumnHeader columnHeader61;
        public System.Windows.Forms.ColumnHeader columnHeader62;
        public System.Windows.Forms.ColumnHeader columnHeader63;
        #endregion 상품지수

        #region 종목조회
        public System.Windows.Forms.ListView lvOrdJongInfo;
        public System.Windows.Forms.ColumnHeader columnHeader64;
        public System.Windows.Forms.ColumnHeader columnHeader65;
        public System.Windows.Forms.ListView lvOrdJongInfoHeader;
        public System.Windows.Forms.ColumnHeader columnHeader66;
        public System.Windows.Forms.ColumnHeader columnHeader67;
        /// <summary>
        /// Nested tab control on the order page with two pages. The order group box, holding type,
        /// price, quantity, total and the order button, is placed only on its first page.
        /// </summary>
        public System.Windows.Forms.TabControl tabMesuMedo;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabPage tabPage6;
        public System.Windows.Forms.GroupBox grpBoxOrder;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.Label lblOrdTotPrice;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Button btnOrder;
        /// <summary>
        /// InitializeComponent gives this control Minimum 1 and Maximum 1000000. Raising Minimum
        /// above the default value of 0 lifts the value to 1, so the quantity starts at one rather
        /// than zero.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudOrdQty;
        public System.Windows.Forms.Label label16;
        /// <summary>
        /// Maximum is raised to 100000000 because NumericUpDown's default maximum of 100 would
        /// otherwise cap any price entered. The value text starts as "0".
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudOrdPrice;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label14;
        /// <summary>
        /// Drop-down-list combo filled with two items. SelectedIndex is set to 0 only after
        /// AddRange, because setting it on an empty list throws. Without that step the box would
        /// show no selection.
        /// </summary>
        public System.Windows.Forms.ComboBox cbOrdType;
        public System.Windows.Forms.Button btnOrdSearch;
        public System.Windows.Forms.TextBox txtOrdAcctPwd;
        public System.Windows.Forms.Label lblOrdAcctName;
        public System.Windows.Forms.Label lblOrdJongName;
        public System.Windows.Forms.TextBox txtOrdJongCode;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox cbOrdAccount;
        public System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.ListView lvOrdMiChegyul;
        public System.Windows.Forms.ColumnHeader columnHeader68;
        public System.Windows.Forms.ColumnHeader columnHeader69;
        public System.Windows.Forms.ColumnHeader columnHeader70;
        public System.Windows.Forms.ColumnHeader columnHeader71;
        public System.Windows.Forms.ColumnHeader columnHeader72;
        public System.Windows.Forms.ColumnHeader columnHeader73;
        public System.Windows.Forms.ColumnHeader columnHeader74;
        public System.Windows.Forms.ColumnHeader columnHeader75;
        public System.Windows.Forms.ColumnHeader columnHeader76;
        public System.Windows.Forms.ListView lvOrdMiChegyulHeader;
        public System.Windows.Forms.ColumnHeader columnHeader78;
        public System.Windows.Forms.ColumnHeader columnHeader79;
        public System.Windows.Forms.ColumnHeader columnHeader80;
        public System.Windows.Forms.ColumnHeader columnHeader81;
        public System.Windows.Forms.ColumnHeader columnHeader82;
        public System.Windows.Forms.ColumnHeader columnHeader83;
        public System.Windows.Forms.ColumnHeader columnHeader84;
        public System.Windows.Forms.ColumnHeader columnHeader85;
        public System.Windows.Forms.Button btnOrdSearchMiChegyul;
        public System.Windows.Forms.GroupBox groupBox9;
        public System.Windows.Forms.Label lblOrdCnt1;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.ListView lvOrdChegyul;
        public System.Windows.Forms.ColumnHeader columnHeader77;
        public System.Windows.Forms.ColumnHeader columnHeader86;
        public System.Windows.Forms.ColumnHeader columnHeader87;
        public System.Windows.Forms.ColumnHeader columnHeader88;
        public System.Windows.Forms.ColumnHeader columnHeader89;
        public System.Windows.Forms.ColumnHeader columnHeader90;
        public System.Windows.Forms.ColumnHeader columnHeader91;
        public System.Windows.Forms.Button btnOrdSearchChegyul;
        public System.Windows.Forms.ListView lvOrdChegyulHeader;
        public System.Windows.Forms.ColumnHeader columnHeader94;
        public System.Windows.Forms.ColumnHeader columnHeader95;
        public System.Windows.Forms.ColumnHeader columnHeader96;
        public System.Windows.Forms.ColumnHeader columnHeader97;
        public System.Windows.Forms.ColumnHeader columnHeader98;
        public System.Windows.Forms.ColumnHeader columnHeader99;
        #endregion 종목조회

        #region 계좌정보
        /// <summary>
        /// Uses the Short format so that only the date is shown and edited, not the time.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dateTimePicker;
        public System.Windows.Forms.Button btnAcctSearch;
        public System.Windows.Forms.TextBox txtAcctPwd;
        public System.Windows.Forms.Label lblAcctName;
        public System.Windows.Forms.ComboBox cbAcctAccount;
        public System.Windows.Forms.ListView lvAcctInfo1;
        public System.Windows.Forms.ColumnHeader columnHeader92;
        public System.Windows.Forms.ColumnHeader columnHeader93;
        public System.Windows.Forms.ColumnHeader columnHeader100;
        public System.Windows.Forms.ColumnHeader columnHeader101;
        public System.Windows.Forms.ColumnHeader columnHeader102;
        public System.Windows.Forms.ListView listView4;
        public System.Windows.Forms.ColumnHeader columnHeader108;
        public System.Windows.Forms.ColumnHeader columnHeader109;
        public System.Windows.Forms.ColumnHeader columnHeader110;
        public System.Windows.Forms.ColumnHeader columnHeader111;
        public System.Windows.Forms.ColumnHeader columnHeader112;
        public System.Windows.Forms.ListView lvAcctInfo2;
        public System.Windows.Forms.ColumnHeader columnHeader103;
        public System.Windows.Forms.ColumnHeader columnHeader104;
        public System.Windows.Forms.ColumnHeader columnHeader105;
        public System.Windows.Forms.ColumnHeader columnHeader106;
        public System.Windows.Forms.ColumnHeader columnHeader107;
        #endregion 계좌정보

        #region 체결정보
        public System.Windows.Forms.GroupBox groupBox11;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.ListView lvAcctInfo4;
        public System.Windows.Forms.ColumnHeader columnHeader115;
        public System.Windows.Forms.ColumnHeader columnHeader116;
        public System.Windows.Forms.ListView lvAcctInfo3;
        public System.Windows.Forms.ColumnHeader columnHeader113;
        public System.Windows.Forms.ColumnHeader columnHeader114;
        public System.Windows.Forms.ColumnHeader columnHeader118;
        public System.Windows.Forms.ColumnHeader columnHeader117;
        #endregion 체결정보

        /// <summary>
        /// Win32 call that reads the value of key in section of the INI file at filePath into
        /// retVal, copying at most size characters. It returns the number of characters copied and
        /// falls back to def when the key is absent. retVal must have a capacity of at least size.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Standard dispose pattern. The component container is disposed only on an explicit
        /// dispose (disposing true) and only when it exists. base.Dispose then runs in every case,
        /// and it also disposes the child controls attached through Add.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region 화면 구성
		/// <summary>
		/// Sets the text first, then position and size in one SetBounds call, and finally appends
		/// the control to the parent's Controls. The constraint to Control makes Text and SetBounds
		/// available. The same instance comes back as T, so callers keep the specific type, such as
		/// TextBox or ListView, for their fields. Tab pages are passed zero bounds because the
		/// TabControl lays its pages out over its own display area.
		/// </summary>
		T Add<T>(Control parent, T c, string sText, int x, int y, int w, int h) where T : Control
		{
			c.Text = sText;
			c.SetBounds(x, y, w, h);
			parent.Controls.Add(c);
			return c;
		}

		/// <summary>
		/// Builds a details-view ListView with full-row selection and grid lines, then adds one
		/// column per caption with width (w - 5) / count in integer division. Example: w = 645 with
		/// seven captions gives 640 / 7 = 91, for 637 pixels in total. w = 210 with two captions
		/// gives 102 each. The division happens only inside the loop, so an empty caption list adds
		/// no columns and never divides by zero.
		/// </summary>
		ListView AddList(Control parent, int x, int y, int w, int h, params string[] sCols)
		{
			ListView lv = Add(parent, new ListView { View = View.Details, FullRowSelect = true, GridLines = true }, "", x, y, w, h);
			foreach (string s in sCols) lv.Columns.Add(s, (w - 5) / sCols.Length);
			return lv;
		}

		/// <summary>
		/// Builds the form top-down: window title and a 1000 by 620 client size, the left column of
		/// login, account and message groups at x = 8, then the tab control at x = 316 and each
		/// page's contents. Rows on a page are stacked by y offset. On the first page, for
		/// instance, labels sit at 48 + 27 * i, from 48 to 156 for the five captions, 3 pixels
		/// below their text boxes at 45 to 153. The sell and buy lists at y 90 and 212, each 120
		/// high, leave a 2-pixel gap between them.
		/// </summary>
		private void InitializeComponent()
		{
			Text = "JalriVo";
			ClientSize = new System.Drawing.Size(1000, 620);
			groupBox1 = Add(this, new GroupBox(), "로그인", 8, 8, 300, 135);
			label1 = Add(groupBox1, new Label(), "아이디", 10, 23, 95, 20);
			label2 = Add(groupBox1, new Label(), "비밀번호", 10, 50, 95, 20);
			label3 = Add(groupBox1, new Label(), "인증서 비밀번호", 10, 77, 95, 20);
			txtUserID = Add(groupBox1, new TextBox(), "", 105, 20, 185, 21);
			txtUserPW = Add(groupBox1, new TextBox { PasswordChar = '*' }, "", 105, 47, 185, 21);
			txtCertPW = Add(groupBox1, new TextBox { PasswordChar = '*' }, "", 105, 74, 185, 21);
			btnInitial = Add(groupBox1, new Button(), "초기화", 10, 101, 90, 26);
			btnLogin = Add(groupBox1, new Button(), "로그인", 105, 101, 90, 26);
			btnLogout = Add(groupBox1, new Button(), "로그아웃", 200, 101, 90, 26);
			groupBox2 = Add(this, new GroupBox(), "계좌", 8, 148, 300, 150);
			btnGetAccount = Add(groupBox2, new Button(), "계좌조회", 10, 18, 90, 26);
			lvAcctList = AddList(groupBox2, 10, 50, 280, 90, "계좌번호", "계좌명");
			groupBox3 = Add(this, new GroupBox(), "메시지", 8, 303, 300, 310);
			lbMainLog = Add(groupBox3, new ListBox(), "", 10, 20, 280, 280);
			tabPanel = Add(this, new TabControl(), "", 316, 8, 676, 605);
			tabPage1 = Add(tabPanel, new TabPage(), "기본조회", 0, 0, 0, 0);
			tabPage4 = Add(tabPanel, new TabPage(), "시세", 0, 0, 0, 0);
			tabPage2 = Add(tabPanel, new TabPage(), "주문", 0, 0, 0, 0);
			tabPage3 = Add(tabPanel, new TabPage(), "계좌정보", 0, 0, 0, 0);

			label5 = Add(tabPage1, new Label(), "종목코드", 10, 13, 70, 20);
			txtBTJongCode = Add(tabPage1, new TextBox(), "", 85, 10, 100, 21);
			btnBTSearch = Add(tabPage1, new Button(), "조회", 190, 8, 70, 25);
			btnBTAutoRegist = Add(tabPage1, new Button(), "실시간 등록", 265, 8, 100, 25);
			btnBTAutoUnRegist = Add(tabPage1, new Button(), "실시간 해제", 370, 8, 100, 25);
			string[] sCaptions = { "종목명", "현재가", "대비", "등락률", "거래량" };
			for (int i = 0; i < sCaptions.Length; i++) Add(tabPage1, new Label(), sCaptions[i], 10, 48 + 27 * i, 70, 20);
			txtBTJongName = Add(tabPage1, new TextBox(), "", 85, 45, 150, 21);
			txtBTCurJuka = Add(tabPage1, new TextBox(), "", 85, 72, 150, 21);
			txtBTDebi = Add(tabPage1, new TextBox(), "", 85, 99, 150, 21);
			txtBTDebiRate = Add(tabPage1, new TextBox(), "", 85, 126, 150, 21);
			txtBTVolume = Add(tabPage1, new TextBox(), "", 85, 153, 150, 21);
			lbLog = Add(tabPage1, new ListBox(), "", 10, 185, 645, 380);

			label4 = Add(tabPage4, new Label(), "종목코드", 10, 13, 70, 20);
			txtJongCode = Add(tabPage4, new TextBox(), "", 85, 10, 100, 21);
			btnSearch = Add(tabPage4, new Button(), "조회", 190, 8, 70, 25);
			btnNextSearch = Add(tabPage4, new Button(), "일별 다음", 265, 8, 90, 25);
			lblJongName = Add(tabPage4, new Label(), "", 365, 13, 250, 20);
			lvJongInfo = AddList(tabPage4, 10, 40, 645, 45, "코드", "종목명", "현재가", "대비", "등락률", "거래량", "전일종가");
			lvMedoHoga = AddList(tabPage4, 10, 90, 210, 120, "매도호가", "잔량");
			lvMesuHoga = AddList(tabPage4, 10, 212, 210, 120, "매수호가", "잔량");
			lvHogaFooter = AddList(tabPage4, 10, 334, 210, 45, "매도잔량", "매수잔량");
			lvConTick = AddList(tabPage4, 228, 90, 427, 289, "시간", "체결가", "대비", "체결량", "거래량");
			lvDaily = AddList(tabPage4, 10, 385, 645, 185, "일자", "시가", "고가", "저가", "종가", "거래량");

			cbOrdAccount = Add(tabPage2, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 10, 10, 130, 21);
			lblOrdAcctName = Add(tabPage2, new Label(), "", 145, 13, 90, 20);
			Add(tabPage2, new Label(), "비밀번호", 240, 13, 60, 20);
			txtOrdAcctPwd = Add(tabPage2, new TextBox { PasswordChar = '*' }, "", 300, 10, 80, 21);
			label12 = Add(tabPage2, new Label(), "종목코드", 10, 41, 70, 20);
			txtOrdJongCode = Add(tabPage2, new TextBox(), "", 85, 38, 100, 21);
			btnOrdSearch = Add(tabPage2, new Button(), "조회", 190, 36, 70, 25);
			lblOrdJongName = Add(tabPage2, new Label(), "", 265, 41, 250, 20);
			lvOrdJongInfo = AddList(tabPage2, 10, 66, 645, 45, "코드", "종목명", "현재가", "대비", "등락률", "거래량", "전일종가");
			tabMesuMedo = Add(tabPage2, new TabControl(), "", 10, 118, 330, 185);
			tabPage5 = Add(tabMesuMedo, new TabPage(), "매수", 0, 0, 0, 0);
			tabPage6 = Add(tabMesuMedo, new TabPage(), "매도", 0, 0, 0, 0);
			grpBoxOrder = Add(tabPage5, new GroupBox(), "주문", 5, 5, 310, 145);
			label14 = Add(grpBoxOrder, new Label(), "주문유형", 10, 23, 65, 20);
			label15 = Add(grpBoxOrder, new Label(), "가격", 10, 50, 65, 20);
			label16 = Add(grpBoxOrder, new Label(), "수량", 10, 77, 65, 20);
			label17 = Add(grpBoxOrder, new Label(), "총액", 10, 104, 65, 20);
			cbOrdType = Add(grpBoxOrder, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 80, 20, 120, 21);
			cbOrdType.Items.AddRange(new object[] { "지정가", "시장가" });
			cbOrdType.SelectedIndex = 0;
			nudOrdPrice = Add(grpBoxOrder, new NumericUpDown { Maximum = 100000000 }, "0", 80, 47, 120, 21);
			nudOrdQty = Add(grpBoxOrder, new NumericUpDown { Minimum = 1, Maximum = 1000000 }, "", 80, 74, 120, 21);
			lblOrdTotPrice = Add(grpBoxOrder, new Label(), "0", 80, 104, 120, 20);
			btnOrder = Add(grpBoxOrder, new Button(), "주문", 210, 100, 90, 26);
			btnOrdSearchMiChegyul = Add(tabPage2, new Button(), "미체결조회", 350, 140, 100, 25);
			lblOrdCnt1 = Add(tabPage2, new Label(), "", 460, 145, 150, 20);
			btnOrdSearchChegyul = Add(tabPage2, new Button(), "체결조회", 350, 175, 100, 25);
			lvOrdMiChegyul = AddList(tabPage2, 10, 310, 645, 125, "주문번호", "시간", "코드", "종목명", "구분", "유형", "가격", "수량");
			lvOrdChegyul = AddList(tabPage2, 10, 440, 645, 125, "주문번호", "시간", "코드", "종목명", "구분", "가격", "수량");

			cbAcctAccount = Add(tabPage3, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 10, 10, 130, 21);
			lblAcctName = Add(tabPage3, new Label(), "", 145, 13, 90, 20);
			Add(tabPage3, new Label(), "비밀번호", 240, 13, 60, 20);
			txtAcctPwd = Add(tabPage3, new TextBox { PasswordChar = '*' }, "", 300, 10, 80, 21);
			dateTimePicker = Add(tabPage3, new DateTimePicker { Format = DateTimePickerFormat.Short }, "", 390, 10, 120, 21);
			btnAcctSearch = Add(tabPage3, new Button(), "조회", 520, 8, 70, 25);
			lvAcctInfo1 = AddList(tabPage3, 10, 40, 645, 45, "예수금", "매입금액", "평가금액", "평가손익", "수익률");
			lvAcctInfo2 = AddList(tabPage3, 10, 90, 645, 180, "코드", "종목명", "수량", "평균가", "현재가", "손익");
			lvAcctInfo3 = AddList(tabPage3, 10, 275, 645, 235, "주문번호", "시간", "코드", "종목명", "구분", "가격", "수량");
			lvAcctInfo4 = AddList(tabPage3, 10, 515, 645, 45, "매수금액", "매도금액");
		}
		#endregion 화면 구성
	}
}

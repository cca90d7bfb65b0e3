// Stand-in for the broker's COM library and its trading server, neither of which can be had here.
// Every answer is computed from market.txt and from the orders this instance was given; events are posted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace YuantaCOMLib
{
	public interface IYuantaAPI
	{
		int Initial(IYuantaAPIEvents events);
		int Login(string userId, string userPw, string certPw);
		int Logout();
		string GetAccountList();
		int Request(string trCode, string input, string nextKey);
		int RegistAuto(string jongCode);
		int UnregistAuto(string jongCode);
	}

	public interface IYuantaAPIEvents
	{
		void OnReceiveMessage(int code, string message);
		void OnReceiveData(int reqId, string trCode, string data, string nextKey);
		void OnReceiveRealData(string jongCode, string data);
	}

	public class YuantaAPI : IYuantaAPI
	{
		IYuantaAPIEvents m_events;
		SynchronizationContext m_context;
		List<string[]> m_rows = new List<string[]>();
		// orderNo|time|code|name|side|type|price|qty|acct|date|volume after the fill ("" while resting)
		List<string[]> m_orders = new List<string[]>();
		HashSet<string> m_auto = new HashSet<string>();
		bool m_bLogin;
		int m_nReqId;

		public int Initial(IYuantaAPIEvents events)
		{
			string sPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "market.txt");
			if (!File.Exists(sPath)) return -2;
			m_rows = File.ReadAllLines(sPath).Where(s => s != "" && s[0] != '#').Select(s => s.Split('|')).ToList();
			m_events = events;
			m_context = SynchronizationContext.Current ?? new SynchronizationContext();
			return 0;
		}

		/// <summary>
		/// Login ignores the user ID and both passwords and succeeds whenever Initial has already
		/// run, whereas a real broker login checks these credentials against the server.
		/// </summary>
		public int Login(string userId, string userPw, string certPw) { m_bLogin = m_events != null; return m_bLogin ? 0 : -1; }
		public int Logout() { m_bLogin = false; return 0; }
		public string GetAccountList() { return m_bLogin ? Join(Rows("A").Select(r => r[1] + "|" + r[2])) : ""; }
		public int RegistAuto(string jongCode) { m_auto.Add(jongCode); return 0; }
		public int UnregistAuto(string jongCode) { m_auto.Remove(jongCode); return 0; }

		IEnumerable<string[]> Rows(string sKind, string sCode = null) { return m_rows.Where(r => r[0] == sKind && (sCode == null || r[1] == sCode)); }
		static string Join<T>(IEnumerable<T> rows) { return string.Join("\n", rows); }
		static long N(string s) { return long.Parse(s); }
		static long Amount(IEnumerable<string[]> fills, string sSide) { return fills.Where(o => o[4] == sSide).Sum(o => N(o[6]) * N(o[7])); }
		void Post(Action a) { m_context?.Post(_ => a(), null); }

		static string Jong(string[] s)
		{
			long nPrice = N(s[4]), nPrev = N(s[3]);
			return string.Join("|", s[1], s[2], nPrice, nPrice - nPrev, ((nPrice - nPrev) * 100.0 / nPrev).ToString("0.00"), s[5], nPrev);
		}

		// 5 price levels of one side, highest first; asks are the lowest 5, bids the highest 5
		static string Hoga(IEnumerable<string[]> rest, string sSide)
		{
			var l = rest.Where(o => o[4] == sSide).GroupBy(o => N(o[6])).OrderBy(g => sSide == "1" ? g.Key : -g.Key).Take(5)
				.OrderBy(g => -g.Key).Select(g => g.Key + "|" + g.Sum(o => N(o[7]))).ToList();
			while (l.Count < 5) l.Insert(sSide == "1" ? 0 : l.Count, "0|0");
			return Join(l);
		}

		public int Request(string trCode, string input, string nextKey)
		{
			string[] a = input.Split('|');
			string[] acct = Rows("A", a[0]).FirstOrDefault(r => a.Length > 1 && r[3] == a[1]);
			bool bAcct = new[] { "ORDER", "MICHEGYUL", "CHEGYUL", "BALANCE" }.Contains(trCode);
			string[] s = Rows("S", trCode == "ORDER" ? a[2] : a[0]).FirstOrDefault();
			string sErr = !m_bLogin ? "로그인되지 않았습니다" : bAcct && acct == null ? "계좌번호 또는 비밀번호가 틀립니다"
				: s == null && (!bAcct || trCode == "ORDER") ? "종목코드가 없습니다: " + a[bAcct ? 2 : 0] : null;
			string sData = null, sNext = "";
			var fills = m_orders.Where(o => o[10] != "");
			var mine = fills.Where(o => o[8] == a[0]);
			if (sErr == null) switch (trCode)
			{
				case "JONG": sData = Jong(s); break;
				case "HOGA":
					var rest = m_orders.Where(o => o[2] == a[0] && o[10] == "");
					sData = rest.Where(o => o[4] == "1").Sum(o => N(o[7])) + "|" + rest.Where(o => o[4] == "0").Sum(o => N(o[7]))
						+ "\n" + Hoga(rest, "1") + "\n" + Hoga(rest, "0");
					break;
				case "TICK": sData = Join(fills.Where(o => o[2] == a[0]).Reverse().Select(o => string.Join("|", o[1], o[6], N(o[6]) - N(s[3]), o[7], o[10]))); break;
				case "DAILY":
					int.TryParse(nextKey, out int nFrom);
					var days = Rows("D", a[0]).OrderByDescending(r => r[2]).ToList();
					sData = Join(days.Skip(nFrom).Take(5).Select(r => string.Join("|", r.Skip(2))));
					sNext = days.Count > nFrom + 5 ? (nFrom + 5).ToString() : "";
					break;
				case "ORDER":
					long nPrice = N(s[4]), nOrd = N(a[5]);
					DateTime dtNow = DateTime.Now;
					bool bFill = a[4] == "1" || (a[3] == "0" ? nOrd >= nPrice : nOrd <= nPrice);
					if (bFill) { s[4] = (a[4] == "1" ? nPrice : nOrd).ToString(); s[5] = (N(s[5]) + N(a[6])).ToString(); }
					m_orders.Add(new[] { (m_orders.Count + 1).ToString(), dtNow.ToString("HHmmss"), s[1], s[2], a[3], a[4],
						bFill ? s[4] : a[5], a[6], a[0], dtNow.ToString("yyyyMMdd"), bFill ? s[5] : "" });
					sData = m_orders.Count.ToString();
					if (bFill && m_auto.Contains(s[1]))
					{
						string sJong = Jong(s);
						Post(() => m_events.OnReceiveRealData(s[1], sJong));
					}
					break;
				case "MICHEGYUL": sData = Join(m_orders.Where(o => o[8] == a[0] && o[10] == "").Select(o => string.Join("|", o.Take(8)))); break;
				case "CHEGYUL":
					var day = mine.Where(o => o[9] == a[2]).ToList();
					sData = Amount(day, "0") + "|" + Amount(day, "1") + "\n" + Join(day.Select(o => string.Join("|", o[0], o[1], o[2], o[3], o[4], o[6], o[7])));
					break;
				case "BALANCE":
					var hold = mine.GroupBy(o => o[2]).Select(g => new { s = Rows("S", g.Key).First(), q = g.Sum(o => o[4] == "0" ? N(o[7]) : -N(o[7])),
						avg = Amount(g, "0") / Math.Max(1, g.Where(o => o[4] == "0").Sum(o => N(o[7]))) }).Where(h => h.q > 0).ToList();
					long nBuy = hold.Sum(h => h.q * h.avg), nEval = hold.Sum(h => h.q * N(h.s[4]));
					sData = string.Join("|", N(acct[4]) - Amount(mine, "0") + Amount(mine, "1"), nBuy, nEval, nEval - nBuy, (nBuy == 0 ? 0 : (nEval - nBuy) * 100.0 / nBuy).ToString("0.00"))
						+ "\n" + Join(hold.Select(h => string.Join("|", h.s[1], h.s[2], h.q, h.avg, h.s[4], (N(h.s[4]) - h.avg) * h.q)));
					break;
				default: sErr = "지원하지 않는 TR입니다: " + trCode; break;
			}
			if (sErr != null) { Post(() => m_events.OnReceiveMessage(-1, sErr)); return -1; }
			int nId = ++m_nReqId;
			Post(() => m_events.OnReceiveData(nId, trCode, sData, sNext));
			return nId;
		}
	}
}

// Stand-in for the ArabicSupport plug-in (ArabicFixer.Fix): shapes Arabic letters and orders them for a left-to-right text box.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ArabicSupport
{
	public class ArabicFixer
	{
		// letter, isolated, final, initial, medial (letters joining only to the right repeat isolated/final)
		static readonly int[,] forms = {
			{0x0621, 0xFE80, 0xFE80, 0xFE80, 0xFE80}, {0x0622, 0xFE81, 0xFE82, 0xFE81, 0xFE82},
			{0x0623, 0xFE83, 0xFE84, 0xFE83, 0xFE84}, {0x0624, 0xFE85, 0xFE86, 0xFE85, 0xFE86},
			{0x0625, 0xFE87, 0xFE88, 0xFE87, 0xFE88}, {0x0626, 0xFE89, 0xFE8A, 0xFE8B, 0xFE8C},
			{0x0627, 0xFE8D, 0xFE8E, 0xFE8D, 0xFE8E}, {0x0628, 0xFE8F, 0xFE90, 0xFE91, 0xFE92},
			{0x0629, 0xFE93, 0xFE94, 0xFE93, 0xFE94}, {0x062A, 0xFE95, 0xFE96, 0xFE97, 0xFE98},
			{0x062B, 0xFE99, 0xFE9A, 0xFE9B, 0xFE9C}, {0x062C, 0xFE9D, 0xFE9E, 0xFE9F, 0xFEA0},
			{0x062D, 0xFEA1, 0xFEA2, 0xFEA3, 0xFEA4}, {0x062E, 0xFEA5, 0xFEA6, 0xFEA7, 0xFEA8},
			{0x062F, 0xFEA9, 0xFEAA, 0xFEA9, 0xFEAA}, {0x0630, 0xFEAB, 0xFEAC, 0xFEAB, 0xFEAC},
			{0x0631, 0xFEAD, 0xFEAE, 0xFEAD, 0xFEAE}, {0x0632, 0xFEAF, 0xFEB0, 0xFEAF, 0xFEB0},
			{0x0633, 0xFEB1, 0xFEB2, 0xFEB3, 0xFEB4}, {0x0634, 0xFEB5, 0xFEB6, 0xFEB7, 0xFEB8},
			{0x0635, 0xFEB9, 0xFEBA, 0xFEBB, 0xFEBC}, {0x0636, 0xFEBD, 0xFEBE, 0xFEBF, 0xFEC0},
			{0x0637, 0xFEC1, 0xFEC2, 0xFEC3, 0xFEC4}, {0x0638, 0xFEC5, 0xFEC6, 0xFEC7, 0xFEC8},
			{0x0639, 0xFEC9, 0xFECA, 0xFECB, 0xFECC}, {0x063A, 0xFECD, 0xFECE, 0xFECF, 0xFED0},
			{0x0641, 0xFED1, 0xFED2, 0xFED3, 0xFED4}, {0x0642, 0xFED5, 0xFED6, 0xFED7, 0xFED8},
			{0x0643, 0xFED9, 0xFEDA, 0xFEDB, 0xFEDC}, {0x0644, 0xFEDD, 0xFEDE, 0xFEDF, 0xFEE0},
			{0x0645, 0xFEE1, 0xFEE2, 0xFEE3, 0xFEE4}, {0x0646, 0xFEE5, 0xFEE6, 0xFEE7, 0xFEE8},
			{0x0647, 0xFEE9, 0xFEEA, 0xFEEB, 0xFEEC}, {0x0648, 0xFEED, 0xFEEE, 0xFEED, 0xFEEE},
			{0x0649, 0xFEEF, 0xFEF0, 0xFEEF, 0xFEF0}, {0x064A, 0xFEF1, 0xFEF2, 0xFEF3, 0xFEF4},
		};
		const char Lam = '\u0644', Tatweel = '\u0640';

		public static string Fix(string str)
		{
			if (string.IsNullOrEmpty(str)) return str;
			bool any = false;
			foreach (char c in str) if (Dir(c) == 1) { any = true; break; }
			if (!any) return str;
			string[] lines = str.Split('\n');
			int paragraph = Strong(str, 1);
			for (int i = 0; i < lines.Length; i++) lines[i] = Order(Shape(lines[i]), Strong(lines[i], paragraph));
			return string.Join("\n", lines);
		}

		static int Row(char c)
		{
			if (c >= 0x0621 && c <= 0x063A) return c - 0x0621;
			if (c >= 0x0641 && c <= 0x064A) return c - 0x0641 + 26;
			return -1;
		}

		static bool Mark(char c) { return CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark; }
		static bool JoinsNext(char c) { int r = Row(c); return c == Tatweel || (r >= 0 && forms[r, 3] != forms[r, 1]); }
		static bool JoinsPrev(char c) { int r = Row(c); return c == Tatweel || (r >= 0 && forms[r, 2] != forms[r, 1]); }
		static int LamAlef(char c) { return c == '\u0622' ? 0xFEF5 : c == '\u0623' ? 0xFEF7 : c == '\u0625' ? 0xFEF9 : c == '\u0627' ? 0xFEFB : 0; }

		static int Neighbour(string s, int i, int step)
		{
			for (i += step; i >= 0 && i < s.Length; i += step) if (!Mark(s[i])) return i;
			return -1;
		}

		// contextual forms, in logical order
		static string Shape(string s)
		{
			var sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				int r = Row(c);
				if (r < 0) { sb.Append(c); continue; }
				int p = Neighbour(s, i, -1), n = Neighbour(s, i, 1);
				bool before = p >= 0 && JoinsNext(s[p]) && JoinsPrev(c);
				if (c == Lam && n >= 0 && LamAlef(s[n]) != 0)
				{
					sb.Append((char)(LamAlef(s[n]) + (before ? 1 : 0)));
					sb.Append(s, i + 1, n - i - 1);
					i = n;
					continue;
				}
				bool after = n >= 0 && JoinsNext(c) && JoinsPrev(s[n]);
				sb.Append((char)forms[r, before ? (after ? 4 : 2) : (after ? 3 : 1)]);
			}
			return sb.ToString();
		}

		// 1 right-to-left, 2 left-to-right, 0 neutral
		static int Dir(char c)
		{
			if ((c >= 0x0660 && c <= 0x0669) || (c >= 0x06F0 && c <= 0x06F9) || char.IsDigit(c)) return 2;
			if ((c >= 0x0590 && c <= 0x08FF) || (c >= 0xFB1D && c <= 0xFDFF) || (c >= 0xFE70 && c <= 0xFEFF)) return 1;
			return char.IsLetter(c) ? 2 : 0;
		}

		// direction of the first letter (digits do not count)
		static int Strong(string s, int otherwise)
		{
			foreach (char c in s) if (char.IsLetter(c)) return Dir(c);
			return otherwise;
		}

		// visual order for a left-to-right box: right-to-left runs reversed, marks kept after their letter
		static string Order(string s, int paragraph)
		{
			var units = new List<string>();
			for (int i = 0; i < s.Length; i++)
			{
				int j = i + 1;
				if (char.IsHighSurrogate(s[i]) && j < s.Length && char.IsLowSurrogate(s[j])) j++;
				while (j < s.Length && Mark(s[j])) j++;
				units.Add(s.Substring(i, j - i));
				i = j - 1;
			}
			var dir = new int[units.Count];
			for (int i = 0; i < units.Count; i++) dir[i] = Dir(units[i][0]);
			for (int i = 0; i < units.Count; i++)
			{
				if (dir[i] != 0) continue;
				int j = i;
				while (j < units.Count && dir[j] == 0) j++;
				int prev = i > 0 ? dir[i - 1] : paragraph, next = j < units.Count ? dir[j] : paragraph;
				for (int k = i; k < j; k++) dir[k] = prev == next ? prev : paragraph;
				i = j - 1;
			}
			if (paragraph == 1)
			{
				units.Reverse();
				System.Array.Reverse(dir);
			}
			int flip = paragraph == 1 ? 2 : 1;
			for (int i = 0; i < units.Count; i++)
			{
				if (dir[i] != flip) continue;
				int j = i;
				while (j < units.Count && dir[j] == flip) j++;
				units.Reverse(i, j - i);
				i = j - 1;
			}
			var sb = new StringBuilder(s.Length);
			for (int i = 0; i < units.Count; i++) sb.Append(dir[i] == 1 && units[i].Length == 1 ? Mirror(units[i][0]) : units[i]);
			return sb.ToString();
		}

		static string Mirror(char c)
		{
			int k = "()[]{}<>".IndexOf(c);
			return k < 0 ? c.ToString() : ")(][}{><"[k].ToString();
		}
	}
}

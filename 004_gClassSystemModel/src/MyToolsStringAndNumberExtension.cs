/*
 * String, number and ROC-date helpers that never throw on a bad position or unparsable text and
 * fall back to "", 0, false or the input instead. Left, Right and StringLeft all cut through Mid,
 * whose bounds checks set the out-of-range behavior for each of them. The date helpers build on
 * one another: ToTwDate formats what ToTwDateString normalizes, and IsTwYear100to199 chains
 * IsIntNumber, ToInt and IsInBetween.
 */
using System;
using System.Text.RegularExpressions;

namespace gClassSystemModel
{
    /// <summary>
    /// 字串與數字的擴充函式
    /// 位置都由0 開始 (同 Substring)，超出長度時取到字串尾，不會丟出例外
    /// </summary>
    public static class MyToolsStringAndNumberExtension
    {
        #region 字串

        /// <summary>
        /// 是否為null、空白或只有空白字元
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        /// <summary>
        /// 取左邊 iLen 個字
        /// </summary>
        public static string Left(this string s, int iLen)
        {
            return Mid(s, 0, iLen);
        }

        /// <summary>
        /// 由 iStart (由0 開始) 取到字串尾
        /// </summary>
        public static string Mid(this string s, int iStart)
        {
            return Mid(s, iStart, int.MaxValue);
        }

        /// <summary>
        /// 由 iStart (由0 開始) 取 iLen 個字
        /// </summary>
        public static string Mid(this string s, int iStart, int iLen)
        {
            // Out-of-range or empty requests give "" rather than throwing, which Left and Right
            // rely on for negative lengths.
            if (s == null || iStart < 0 || iLen <= 0 || iStart >= s.Length) return "";
            // Min clips the length to what is left, e.g. "abc".Mid(1, 5) takes Min(5, 2) = 2
            // characters, "bc"; this also keeps int.MaxValue from the one-argument overload in
            // range.
            return s.Substring(iStart, Math.Min(iLen, s.Length - iStart));
        }

        /// <summary>
        /// 取右邊 iLen 個字
        /// </summary>
        public static string Right(this string s, int iLen)
        {
            if (s == null) return "";
            // "abcd".Right(2) becomes Mid(2, 2) = "cd"; a negative iLen makes the start pass the
            // end, so Mid gives "".
            return iLen >= s.Length ? s : Mid(s, s.Length - iLen, iLen);
        }

        /// <summary>
        /// 取第 iIndex 個 (由0 開始) strSeparator 左邊的字串，找不到時傳回空字串
        /// 例: "02-12345678".StringLeft("-", 0) = "02"
        /// </summary>
        public static string StringLeft(this string s, string strSeparator, int iIndex)
        {
            int iPos = -1;
            // The loop runs iIndex + 1 times, each search starting just past the last hit:
            // "02-1234-5678" with index 1 finds 2, then 7, and returns "02-1234". A negative
            // iIndex skips the loop and Left(-1) gives "".
            for (int i = 0; i <= iIndex; i++)
            {
                iPos = (s ?? "").IndexOf(strSeparator, iPos + 1, StringComparison.Ordinal);
                if (iPos < 0) return "";
            }
            return s.Left(iPos);
        }

        /// <summary>
        /// 字串反轉
        /// </summary>
        public static string StringReverse(this string s)
        {
            char[] chars = (s ?? "").ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// 字串後面加上換行
        /// </summary>
        public static string AddNewLine(this string s)
        {
            return s + Environment.NewLine;
        }

        /// <summary>
        /// 字串(True/False)是否等於 bValue，無法轉換時視為 False
        /// </summary>
        public static bool EqualsBool(this string s, bool bValue)
        {
            bool b;
            // Unparsable text counts as false, so "yes".EqualsBool(false) is true; TryParse
            // ignores case, and Trim lets " True " match true.
            return (bool.TryParse((s ?? "").Trim(), out b) && b) == bValue;
        }

        #endregion

        #region 數字

        /// <summary>
        /// 轉成整數，無法轉換時為0
        /// </summary>
        public static int ToInt(this string s)
        {
            int i;
            // Text with a decimal point or beyond the int range also gives 0, e.g. "12.5" gives 0.
            return int.TryParse(s, out i) ? i : 0;
        }

        /// <summary>
        /// 轉成數值，無法轉換時為0
        /// </summary>
        public static decimal ToDecimal(this string s)
        {
            decimal d;
            return decimal.TryParse(s, out d) ? d : 0;
        }

        /// <summary>
        /// 是否全為數字(0~9)，例如 統編、投標項次 0001
        /// </summary>
        public static bool IsIntNumber(this string s)
        {
            return s != null && Regex.IsMatch(s, @"^[0-9]+$");
        }

        /// <summary>
        /// 是否為數值
        /// </summary>
        public static bool IsDecimalNumber(this string s)
        {
            decimal d;
            return decimal.TryParse(s, out d);
        }

        /// <summary>
        /// 是否為數值且最多二位小數，例如 12、12.5、-3.25
        /// </summary>
        public static bool IsDecimalOnly2Places(this string s)
        {
            // Trimmed first; "12.345", ".5" and "+3" fail, because a leading digit is required and
            // only a minus sign is allowed.
            return s != null && Regex.IsMatch(s.Trim(), @"^-?[0-9]+(\.[0-9]{1,2})?$");
        }

        /// <summary>
        /// 數字是否介於 min 與 max 之間(含)
        /// </summary>
        public static bool IsInBetween(this int iNum, int min, int max)
        {
            return iNum >= min && iNum <= max;
        }

        #endregion

        #region 民國日期

        /// <summary>
        /// 是否為正確的民國日期，例如 1131231、113/12/31、113年12月31日
        /// </summary>
        public static bool IsTwDate(this string s)
        {
            try
            {
                // The check itself is ClassSystemModel.TwDateCheck; anything it throws is turned
                // into false.
                return s != null && new ClassSystemModel().TwDateCheck(s.Trim());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 民國年是否介於100~199 年
        /// </summary>
        public static bool IsTwYear100to199(this string s)
        {
            // Leading zeros pass, e.g. "0113" is digits only and ToInt gives 113, inside the
            // range.
            return s.IsIntNumber() && s.ToInt().IsInBetween(100, 199);
        }

        /// <summary>
        /// 民國日期轉成 yyyMMdd，例如 113/12/31 => 1131231，無法轉換時為空白
        /// </summary>
        public static string ToTwDateString(this string s)
        {
            // Separators are stripped, not parsed, so "113/1/5" becomes "11315", whose length 5 is
            // rejected: months and days must already have two digits.
            string d = (s ?? "").Replace("年", "").Replace("月", "").Replace("日", "").Replace("/", "").Replace("-", "").Replace(".", "").Replace(" ", "");
            // A 6-digit result is taken as a two-digit year, e.g. "990105" becomes "0990105".
            return (d.Length == 6 || d.Length == 7) && d.IsIntNumber() ? d.PadLeft(7, '0') : "";
        }

        /// <summary>
        /// 民國日期轉成 yyy/MM/dd 顯示，例如 1131231 => 113/12/31，無法轉換時傳回原字串
        /// </summary>
        public static string ToTwDate(this string s)
        {
            string d = s.ToTwDateString();
            // Anything ToTwDateString rejects is returned unchanged, including null.
            return d.Length == 7 ? d.Left(3) + "/" + d.Mid(3, 2) + "/" + d.Mid(5, 2) : s;
        }

        #endregion
    }

    /// <summary>
    /// 日期的擴充函式
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// 西元日期轉中華民國年月日(yyyMMdd)，例如 2024/12/31 => 1131231
        /// </summary>
        public static string ToTaiwanDateString(this DateTime dtDate)
        {
            // Year 2024 gives 113; the 000 format pads short years, e.g. 1920 gives "009".
            return string.Format("{0:000}{1:00}{2:00}", dtDate.Year - 1911, dtDate.Month, dtDate.Day);
        }
    }
}

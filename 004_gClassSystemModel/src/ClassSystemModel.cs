/*
 * Provides helpers on one instance class: appending text to a per-day log file, converting between
 * Gregorian dates and dates whose year is the Gregorian year minus 1911, spelling numbers and such
 * dates in Chinese numerals, checking the eight-digit 公司統編 check digit, inclusive range tests, an
 * Excel export dialog and a timestamped random serial. The only shared state is the log folder,
 * file name and on/off flag. Every log method reads these, and each one resets the file name to
 * today's before writing. DateToCDate is the inverse that CDateToYMD uses to validate its own
 * parse, and WordCng relies on CDateToYMD for its date styles. Failed conversions mostly return ""
 * or DateTime(1,1,1), while non-digit text reaching int.Parse throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using System.Security.Principal;
using System.Text;
using System.Net;
using System.Net.Sockets;
using ClassRenderExcelDataTable;

namespace gClassSystemModel
{
    public class ClassSystemModel
    {
        //成員宣告區

        private string _FilePath = "";
        /// <summary>
        /// Name of the log file inside _FilePath, e.g. 20240305.Log. The constructors set it, but
        /// every log method overwrites it with the current day's name before writing.
        /// </summary>
        private string _FileName = "";
        private bool _WriteToLog = false;        //是否開啟寫LOG功能

        /// <summary>
        /// Logs go to the application's startup folder under today's file name with logging on;
        /// unlike the other two constructors, no folder is created here.
        /// </summary>
        public ClassSystemModel()
        {
            _FilePath = Application.StartupPath;
            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";
            _WriteToLog = true;
        }

        /// <summary>
        /// Defaults are assigned first and the folder is then replaced and created if missing, so
        /// logging is on and the name is today's whatever folder is passed.
        /// </summary>
        public ClassSystemModel(string FilePath)
        {
            _FilePath = Application.StartupPath;
            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";
            _WriteToLog = true;

            _FilePath = FilePath;
            this.CheckFilePath();
        }

        /// <summary>
        /// Same as the folder-only constructor, but the given name lasts only until the first log
        /// call, which replaces _FileName with today's yyyyMMdd.Log; pass the name to each call to
        /// keep writing to it.
        /// </summary>
        public ClassSystemModel(string FilePath, string FileName)
        {
            _FilePath = Application.StartupPath;
            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";
            _WriteToLog = true;

            _FilePath = FilePath;
            _FileName = FileName;
            this.CheckFilePath();
        }

        /// <summary>
        /// Setting this does not create the folder; call CheckFilePath afterwards, or a write into
        /// a missing folder fails and is reported in a message box.
        /// </summary>
        public string FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                _FilePath = value;
            }
        }

        /// <summary>
        /// Any value set here is replaced on the next log call, which recomputes today's name.
        /// </summary>
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        /// <summary>
        /// When false, all five write methods return at once without touching the file or
        /// _FileName.
        /// </summary>
        public bool CanWriteToLog
        {
            get
            {
                return _WriteToLog;
            }
            set
            {
                _WriteToLog = value;
            }
        }

        /// <summary>
        /// Creates the whole folder chain for _FilePath when it is absent; an existing folder is
        /// left as it is.
        /// </summary>
        public void CheckFilePath()
        {
            if (! Directory.Exists(_FilePath))
                Directory.CreateDirectory(_FilePath);
        }

        /// <summary>
        /// Appends one message to FilePath\FileName, where a blank or whitespace-only argument
        /// falls back to _FilePath or to today's name. The writer appends when the file exists and
        /// creates it otherwise, in UTF-16 (Encoding.Unicode). A message ending in ';' is written
        /// without a line break, so LogWrite("a;") then LogWrite("b") gives the single line "a;b".
        /// Errors while opening or writing, including a null message, are shown in a message box
        /// instead of being thrown.
        /// </summary>
        public void LogWrite(string strMsg,string FilePath="",string FileName="")
        {
            if (_WriteToLog == false)
            {
                return;
            }

            // Recomputed on every call, so a process running past midnight moves on to the next
            // day's file; this also replaces any name set through the constructor or FileName.
            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";

            if (FilePath.Trim().Length == 0)
                FilePath = _FilePath;
            if (FileName.Trim().Length == 0)
                FileName = _FileName;

            string filepath = FilePath + "\\" + FileName;
            try
            {
                using (StreamWriter sw = new StreamWriter(filepath, File.Exists(filepath), Encoding.Unicode))
                {
                    // The Length test keeps Substring from throwing on an empty message, which is
                    // written as an empty line.
                    if (strMsg.Length > 0 && strMsg.Substring(strMsg.Length - 1, 1).Equals(";"))
                        sw.Write(strMsg);
                    else
                        sw.WriteLine(strMsg);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                // Shows the inner exception's full ToString, if there is one, then ':' and the
                // outer message; with no inner exception the text starts with ':'.
                MessageBox.Show((e.InnerException != null ? e.InnerException.ToString() : "") + ":" + e.Message);
            }
        }

        /// <summary>
        /// Same folder, name and ';' rules as LogWrite, but each message gets the current 24-hour
        /// time and a space in front, e.g. "14:05:09 started". A message ending in ';' leaves the
        /// line open, so a following LogWrite call adds to the same timestamped line.
        /// </summary>
        public void LogTimeWrite(string strMsg, string FilePath = "", string FileName = "")
        {
            if (_WriteToLog == false)
                return;

            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";

            if (FilePath.Trim().Length == 0)
                FilePath = _FilePath;
            if (FileName.Trim().Length == 0)
                FileName = _FileName;

            string filepath = FilePath + "\\" + FileName;
            try
            {
                using (StreamWriter sw = new StreamWriter(filepath, File.Exists(filepath), Encoding.Unicode))
                {
                    // The ';' test looks at the message alone, before the time prefix is added.
                    if (strMsg.Length > 0 && strMsg.Substring(strMsg.Length - 1, 1).Equals(";"))
                        sw.Write(DateTime.Now.ToString("HH:mm:ss") + " " + strMsg);
                    else
                        sw.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + strMsg);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show((e.InnerException != null ? e.InnerException.ToString() : "") + ":" + e.Message);
            }
        }

        /// <summary>
        /// Writes the text as raw UTF-16 bytes with no line break, no time prefix and no ';'
        /// handling, appending if the file exists. UnicodeEncoding.GetBytes emits no byte-order
        /// mark, so a file first created here has none, unlike one first created by LogWrite
        /// through StreamWriter.
        /// </summary>
        public void FileWrite(string Msgdata, string FilePath = "", string FileName = "")
        {
            if (_WriteToLog == false)
                return;

            // This raw writer also resets _FileName to today's name, so unless a name is passed it
            // writes into the same day file as the log methods.
            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";

            if (FilePath.Trim().Length == 0)
                FilePath = _FilePath;
            if (FileName.Trim().Length == 0)
                FileName = _FileName;

            string filepath = FilePath + "\\" + FileName;
            try
            {
                using (FileStream objFileStream =
                       new FileStream(filepath, ((File.Exists(filepath)) ? FileMode.Append : FileMode.Create)))
                {
                    UnicodeEncoding objEncoding = new UnicodeEncoding();
                    byte[] strBytearray = objEncoding.GetBytes(Msgdata.ToCharArray());
                    objFileStream.Write(strBytearray, 0,
                           strBytearray.Length);
                    objFileStream.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show((e.InnerException != null ? e.InnerException.ToString() : "") + ":" + e.Message);
            }

        }

        /// <summary>
        /// Performs exactly the same steps as LogWrite and, by default, writes to the same day
        /// file.
        /// </summary>
        public void ADOLogWrite(string strMsg, string FilePath = "", string FileName = "")
        {
            if (_WriteToLog == false)
                return;

            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";

            if (FilePath.Trim().Length == 0)
                FilePath = _FilePath;
            if (FileName.Trim().Length == 0)
                FileName = _FileName;

            string filepath = FilePath + "\\" + FileName;
            try
            {
                using (StreamWriter sw = new StreamWriter(filepath, File.Exists(filepath), Encoding.Unicode))
                {
                    if (strMsg.Length > 0 && strMsg.Substring(strMsg.Length - 1, 1).Equals(";"))
                        sw.Write(strMsg);
                    else
                        sw.WriteLine(strMsg);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show((e.InnerException != null ? e.InnerException.ToString() : "") + ":" + e.Message);
            }
        }

        /// <summary>
        /// Performs exactly the same steps as LogTimeWrite, including the time prefix and the ';'
        /// rule.
        /// </summary>
        public void ADOLogTimeWrite(string strMsg, string FilePath = "", string FileName = "")
        {
            if (_WriteToLog == false)
                return;

            _FileName = DateTime.Now.Date.ToString("yyyyMMdd") + ".Log";

            if (FilePath.Trim().Length == 0)
                FilePath = _FilePath;
            if (FileName.Trim().Length == 0)
                FileName = _FileName;

            string filepath = FilePath + "\\" + FileName;
            try
            {
                using (StreamWriter sw = new StreamWriter(filepath, File.Exists(filepath), Encoding.Unicode))
                {
                    if (strMsg.Length > 0 && strMsg.Substring(strMsg.Length - 1, 1).Equals(";"))
                        sw.Write(DateTime.Now.ToString("HH:mm:ss") + " " + strMsg);
                    else
                        sw.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + strMsg);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show((e.InnerException != null ? e.InnerException.ToString() : "") + ":" + e.Message);
            }
        }

        /// <summary>
        /// 西元年月日(yyyyMMdd)轉中華民國日期
        /// </summary>
        /// <param name="ADDate">西元年月日(yyyyMMdd)</param>
        /// <returns></returns>
        public string ADDateToTwDate(string ADDate)
        {
            // Only the length is checked. "20240305" gives 2024 - 1911 = 113 and returns
            // "1130305", while "19900101" gives "790101" with a two-digit year, unlike the
            // zero-padded DateToTwDate. A non-digit year throws from int.Parse; month and day are
            // copied without a check.
            if (ADDate.Length != 8) return "";
            int ADYear = int.Parse(ADDate.Substring(0, 4));
            int TwYear = ADYear - 1911;
            return TwYear.ToString() + ADDate.Substring(4);
        }

        /// <summary>
        /// 西元年月日時分秒(yyyyMMddHHmmss)轉中華民國日期時間
        /// </summary>
        /// <param name="ADDateTime">西元年月日時分秒(yyyyMMddHHmmss)</param>
        /// <returns></returns>
        public string ADDateTimeToTwDate(string ADDateTime)
        {
            // Same year shift as ADDateToTwDate on a 14-character value: "20240305143000" becomes
            // "1130305143000", with the rest copied unchecked.
            if (ADDateTime.Length != 14) return "";
            int ADYear = int.Parse(ADDateTime.Substring(0, 4));
            int TwYear = ADYear - 1911;
            return TwYear.ToString() + ADDateTime.Substring(4);
        }
        /// <summary>
        /// 西元年月日 yyyyMMdd轉日期
        /// </summary>
        /// <param name="ADDate">西元年月日 yyyyMMdd</param>
        /// <returns></returns>
        public DateTime ADDateToDate(string ADDate)
        {
            // new DateTime(1, 1, 1) equals DateTime.MinValue, so a bad length and an impossible
            // date both return the same value and callers can test against either.
            if (ADDate.Length != 8) return new DateTime(1, 1, 1);

            int ADYear = int.Parse(ADDate.Substring(0, 4));
            int ADMonth = int.Parse(ADDate.Substring(4, 2));
            int ADDay = int.Parse(ADDate.Substring(6));

            DateTime ret;

            // The parts are first read with int.Parse, which drops leading zeros, then read again
            // by the current culture's DateTime.TryParse as "2024/3/5". An impossible day such as
            // "20240230" makes TryParse fail and returns MinValue.
            if (DateTime.TryParse(string.Format("{0}/{1}/{2}", ADYear, ADMonth, ADDay), out ret))
            {
                return ret;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// 西元年月日時分秒 yyyyMMddHHmmss 轉日期
        /// </summary>
        /// <param name="ADDateTime">西元年月日時分秒 yyyyMMddHHmmss</param>
        /// <returns></returns>
        public DateTime ADDateTimeToDate(string ADDateTime)
        {
            // Same scheme as ADDateToDate with a time part: "20240305143000" is parsed as
            // "2024/3/5 14:30:0". An hour of 24 or a minute of 60 makes TryParse fail and returns
            // MinValue.
            if (ADDateTime.Length != 14) return new DateTime(1, 1, 1);
            int ADYear = int.Parse(ADDateTime.Substring(0, 4));
            int ADMonth = int.Parse(ADDateTime.Substring(4, 2));
            int ADDay = int.Parse(ADDateTime.Substring(6, 2));
            int ADHour = int.Parse(ADDateTime.Substring(8, 2));
            int ADMinute = int.Parse(ADDateTime.Substring(10, 2));
            int ADSecond = int.Parse(ADDateTime.Substring(12, 2));

            DateTime ret;

            if (DateTime.TryParse(string.Format("{0}/{1}/{2} {3}:{4}:{5}", ADYear, ADMonth, ADDay, ADHour, ADMinute, ADSecond), out ret))
            {
                return ret;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// 西元日期轉中華民國年月日(yyyMMdd)
        /// </summary>
        /// <param name="dtDate">西元日期</param>
        /// <returns>中華民國年月日(yyyMMdd)</returns>
        public string DateToTwDate(DateTime dtDate)
        {
            // The year minus 1911 is padded to at least three digits: 2024-03-05 gives year 113,
            // so "1130305"; 1999 gives "0880101".
            return string.Format("{0:000}{1:MMdd}", dtDate.Year - 1911, dtDate);
        }

        /// <summary>
        /// 取目前中華民國年月日(yyyMMdd)
        /// </summary>
        /// <returns></returns>
        public string DateToTwDate()
        {
            // Same three-digit year padding as the overload taking a date, applied to the current
            // local time.
            DateTime dtNow = DateTime.Now;
            return string.Format("{0:000}{1:MMdd}", dtNow.Year - 1911, dtNow);
        }


        /// <summary>
        /// 西元日期轉中華民國年月日時分秒(yyyMMddHHmmss)
        /// </summary>
        /// <param name="dtDate"></param>
        /// <returns></returns>
        public string DateToTwDateTime(DateTime dtDate)
        {
            // The year is padded to three digits, followed by month, day and 24-hour time:
            // 2024-03-05 14:30:00 gives "1130305143000". That is 13 characters, the exact length
            // TwDateTimeToADDateTime requires.
            return string.Format("{0:000}{1:MMddHHmmss}", dtDate.Year - 1911, dtDate);
        }

        /// <summary>
        /// 取目前日期時間轉中華民國年月日時分秒(yyyMMddHHmmss)
        /// </summary>
        /// <returns></returns>
        public string DateToTwDateTime()
        {
            DateTime dtNow = DateTime.Now;
            return string.Format("{0:000}{1:MMddHHmmss}", dtNow.Year - 1911, dtNow);
        }


        /// <summary>
        /// 將日期轉成 西元year+month+day yyyyMMdd
        /// </summary>
        /// <param name="dtDate"></param>
        /// <returns></returns>
        public string DateToADDate(DateTime dtDate)
        {
            return dtDate.ToString("yyyyMMdd");
        }

        public string DateToADDate()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 將日期轉成 西元 yyyy+MM+dd+HH+mm+ss
        /// </summary>
        /// <param name="dtDate"></param>
        /// <returns></returns>
        public string DateToADDateTime(DateTime dtDate)
        {
            return dtDate.ToString("yyyyMMddHHmmss");
        }

        public string DateToADDateTime()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// 中華民國年月日(yyyMMdd)轉西元年月日
        /// </summary>
        /// <param name="TwDate">中華民國年月日(yyyMMdd)</param>
        /// <returns></returns>
        public DateTime TwDateToDate(string TwDate)
        {
            // This raw length test runs before separators are removed, so it only rejects very
            // short input; the real length rule follows.
            if (TwDate.Length < 6) return new DateTime(1, 1, 1);
            // Strips 年, 月, 日, '/', '-' and '.', so "113/03/05", "113年03月05日" and "1130305" all
            // become "1130305". Month and day must still have two digits each: "113/3/5" becomes
            // "11335" and is rejected.
            string MyDate = TwDate.Replace("年", "").Replace("月", "").Replace("日", "").Replace("/", "").Replace("-", "").Replace(".", "");
            if (MyDate.Length < 6 || MyDate.Length > 7) return new DateTime(1, 1, 1);
            // Six digits mean a two-digit year ("990101" is year 99, i.e. 2010-01-01) and seven
            // mean a three-digit year ("1130305" is 2024-03-05).
            int iSub = MyDate.Length == 6 ? 2 : 3;
            int iYear = int.Parse(MyDate.Substring(0, iSub)) + 1911;
            int iMonth = int.Parse(MyDate.Substring(iSub, 2));
            int iDay = int.Parse(MyDate.Substring(iSub + 2));
            DateTime ret;

            // An impossible date fails TryParse and returns MinValue, the same value as the
            // DateTime(1,1,1) returned above. Letters left after stripping make int.Parse throw
            // instead.
            if (DateTime.TryParse(string.Format("{0}/{1}/{2}", iYear, iMonth, iDay), out ret))
            {
                return ret;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// 中華民國年月日時分秒(yyyMMddHHmmss)轉西元年月日
        /// </summary>
        /// <param name="TwDateTime">中華民國年月日時分秒(yyyMMddHHmmss)</param>
        /// <returns></returns>
        public DateTime TwDateTimeToDate(string TwDateTime)
        {
            // Same as TwDateToDate with ':' and spaces also stripped, so "113/03/05 14:30:00"
            // becomes "1130305143000". Twelve digits give a two-digit year and thirteen a
            // three-digit one, and every time part must have two digits.
            if (TwDateTime.Length < 12) return new DateTime(1, 1, 1);
            string MyDateTime = TwDateTime.Replace("年", "").Replace("月", "").Replace("日", "").Replace("/", "").Replace("-", "").Replace(".", "").Replace(":", "").Replace(" ", "");
            if (MyDateTime.Length < 12 || MyDateTime.Length > 13) return new DateTime(1, 1, 1);
            int iSub = MyDateTime.Length == 12 ? 2 : 3;
            int iYear = int.Parse(MyDateTime.Substring(0, iSub)) + 1911;
            int iMonth = int.Parse(MyDateTime.Substring(iSub, 2));
            int iDay = int.Parse(MyDateTime.Substring(iSub + 2, 2));
            int iHour = int.Parse(MyDateTime.Substring(iSub + 4, 2));
            int iMinute = int.Parse(MyDateTime.Substring(iSub + 6, 2));
            int iSecond = int.Parse(MyDateTime.Substring(iSub + 8, 2));

            DateTime ret;

            if (DateTime.TryParse(string.Format("{0}/{1}/{2} {3}:{4}:{5}", iYear, iMonth, iDay, iHour, iMinute, iSecond), out ret))
            {
                return ret;
            }

            return DateTime.MinValue;
        }
        /// <summary>
        /// 檢查中華民國年月日(yyyMMdd)是否正確
        /// </summary>
        /// <param name="TwDate">中華民國年月日(yyyMMdd)</param>
        /// <returns></returns>
        public bool TwDateCheck(string TwDate)
        {
            // Strips spaces as well, unlike TwDateToDate. It then relies on TwDateToDate returning
            // DateTime(1,1,1) for every rejection, TryParse failures included, since MinValue is
            // that same date. Letters left after stripping throw rather than give false.
            if (TwDate.Length < 6) return false;
            string MyDate = TwDate.Replace("年", "").Replace("月", "").Replace("日", "").Replace("/", "").Replace("-", "").Replace(".", "").Replace(" ","");
            if (MyDate.Length < 6 || MyDate.Length > 7) return false;
            if (TwDateToDate(MyDate).CompareTo(new DateTime(1, 1, 1)) == 0) return false;
            return true;
        }
        public bool IsDate(String DateString)
        {
            DateTime vdt;
            // Uses the current culture's formats, so whether a text counts as a date depends on
            // the machine's settings; surrounding spaces are ignored.
            if (DateTime.TryParse(DateString.Trim(), out vdt))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 中華民國年月日(yyyMMdd)轉西元年月日(yyyyMMdd)
        /// </summary>
        /// <param name="TwDate">中華民國年月日(yyyMMdd)</param>
        /// <returns></returns>
        public string TwDateToADDate(string TwDate)
        {
            // Adds 1911 to the two- or three-digit year and copies the rest, so "113/03/05" gives
            // "20240305" and "990101" gives "20100101". Month and day are copied without a check.
            if (TwDate.Length < 6) return "";

            string MyDate = TwDate.Replace("年", "").Replace("月", "").Replace("日", "").Replace("/", "").Replace("-", "").Replace(".", "");
            if (MyDate.Length < 6 || MyDate.Length > 7) return "";
            int iSub = MyDate.Length == 6 ? 2 : 3;
            return (int.Parse(MyDate.Substring(0, iSub)) + 1911).ToString() + MyDate.Substring(iSub);
        }

        /// <summary>
        /// 中華民國年月日時分秒(yyyMMddHHmmss)轉西元年月日時分秒(yyyyMMddHHmmss)
        /// </summary>
        /// <param name="TwDateTime">中華民國年月日時分秒(yyyMMddHHmmss)</param>
        /// <returns></returns>
        public string TwDateTimeToADDateTime(string TwDateTime)
        {
            // Needs exactly 13 characters with a three-digit year and no separators, unlike
            // TwDateTimeToDate. "1130305143000" gives "20240305143000", while a two-digit year or
            // any separator returns "".
            if (TwDateTime.Length != 13) return "";
            return (int.Parse(TwDateTime.Substring(0, 3)) + 1911).ToString() + TwDateTime.Substring(3);
        }

        /// <summary>
        /// Output looks like "2024-03-05 14:30:00" with a 24-hour clock, a form
        /// ADDateTimeToDate_120 can read back.
        /// </summary>
        public string DateToADDateTime_120(DateTime dtDate)
        {
            return dtDate.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public string DateToADDateTime_120()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
       
        public string DateToADDate_120(DateTime dtDate)
        {
            return dtDate.ToString("yyyy-MM-dd");
        }        

        public string DateToADDate_120()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        public DateTime ADDateTimeToDate_120(string ADDateTime_120)
        {
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read, unlike the other parsers here, which return MinValue.
            return Convert.ToDateTime(ADDateTime_120);
        }
        /// <summary>
        /// 取得本機IP位址//2015.10.22
        /// </summary>
        /// <returns></returns>
        public string GetLocalIP()
        {
            string HostName = Dns.GetHostName(); //取得本機名稱
            string GetIP = "";
            // Only IPv4 addresses are kept, joined by single spaces with the trailing one trimmed;
            // a host with no IPv4 address gives "".
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(HostName).AddressList)
            {
                if (_IPAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    GetIP += _IPAddress.ToString() + " ";
                }
            }
            return GetIP.Trim();
        }

        /// <summary>
        /// 取得本機IP位址與計算機名稱
        /// </summary>
        /// <returns></returns>
        public string GetLocalHostNameIP(bool bShowTitle) 
        {
            string HostName = Dns.GetHostName(); //取得本機名稱
            // The result looks like "(HOST)-(a.b.c.d) (e.f.g.h)", or "(Computer
            // Name:HOST)-(IP:a.b.c.d)" when bShowTitle is true; with no IPv4 address only
            // "(HOST)-" remains.
            string GetIP = "(" + (bShowTitle==true ? "Computer Name:":"" ) + HostName + ")-" ;
            Dns.GetHostAddresses(HostName).ToString();
            foreach (IPAddress _IPAddress in Dns.GetHostAddresses(HostName))
            {
                if (_IPAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    GetIP += "(" + (bShowTitle == true ? "IP:" : "") + _IPAddress.ToString() + ") ";
                }
            }
            return GetIP.Trim();
        }

        /// <summary>
        /// 取得本機IP位址與計算機名稱
        /// </summary>
        /// <returns></returns>
        public string GetLocalHostNameIP()
        {
            // Same text without the "Computer Name:" and "IP:" labels.
            return GetLocalHostNameIP(false);
        }

        /// <summary>
        /// 將資料表轉成excel格式, 並執行save檔對話窗
        /// </summary>
        /// <param name="Expdt"></param>
        /// <param name="ExcelMode"></param>
        /// <param name="DefaultFileName"></param>
        public static void ExportToExcel(DataTable Expdt, enumExcel輸出格式 ExcelMode = enumExcel輸出格式.Excel2007, string DefaultFileName = "")
        {
            // The copy is what gets rendered, so the caller's table is never passed to the
            // exporter.
            DataTable MyExptable = Expdt.Copy();

            SaveFileDialog sfd = new SaveFileDialog();
            string SaveExtensionName = ExcelMode == enumExcel輸出格式.Excel2003 ? "xls" : "xlsx";

            sfd.Title = "開啟要匯出的 EXCEL 檔";
            sfd.DefaultExt = SaveExtensionName;
            // The chosen format's filter is listed first so the dialog opens on it, and
            // AddExtension with DefaultExt supplies an extension when the typed name has none.
            if (ExcelMode == enumExcel輸出格式.Excel2003)
                sfd.Filter = "Excel 2003 (*.xls)|*.xls|Excel 2007 (*.xlsx)|*.xlsx";
            else
                sfd.Filter = "Excel 2007 (*.xlsx)|*.xlsx|Excel 2003 (*.xls)|*.xls";
            sfd.AddExtension = true;
            sfd.OverwritePrompt = true;
            sfd.FileName = DefaultFileName;
            //判斷要匯出的 EXCEL 檔名           
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OverwritePrompt has already asked the user, so an existing file is deleted
                    // before rendering. If the delete fails, the message and stack trace are shown
                    // and nothing is exported.
                    if (System.IO.File.Exists(sfd.FileName))
                        System.IO.File.Delete(sfd.FileName);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(
                        "Excel匯出資料失敗!! " + Environment.NewLine +
                         new string('=', 30) + Environment.NewLine +
                        exp.Message + Environment.NewLine +
                        exp.StackTrace + Environment.NewLine);
                    return;
                }

                // DataTableToExcelFile reports its outcome as a bool, and that alone decides which
                // message box appears; cancelling the dialog skips everything.
                if (DatatableRenderExcelUseExtension.DataTableToExcelFile(MyExptable, sfd.FileName))
                {
                    MessageBox.Show("匯出成功, 已存放到 :" + sfd.FileName);
                }
                else
                {
                    MessageBox.Show("匯出失敗!! ");
                }
            }
        }

        /// <summary>
        /// 判斷整數數字是否落於兩者範圍中
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(int Number, int min, int max)
        {
            // Both ends are inclusive, so IsInBetween(5, 5, 10) is true; when min is greater than
            // max, no number is in range.
            return (min <= Number && Number <= max);
        }

        /// <summary>
        /// 判斷整數數字是否落於兩者範圍中
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(int Number, decimal min, decimal max)
        {
            // In the mixed int/decimal overloads the int is widened to decimal before comparing,
            // so IsInBetween(3, 2.5m, 3.5m) is true.
            return (min <= Number && Number <= max);
        }

        /// <summary>
        /// 判斷整數數字是否落於兩者範圍中
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(decimal Number, int min, int max)
        {
            return (min <= Number && Number <= max);
        }

        /// <summary>
        /// 判斷整數數字是否落於兩者範圍中
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(decimal Number, decimal min, decimal max)
        {
            return (min <= Number && Number <= max);
        }

        /// <summary>
        /// 判斷字串是否落於兩者範圍中
        /// </summary>
        /// <param name="str"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(string str, string min, string max)
        {
            // Compares text with String.CompareTo, which is culture-sensitive and not numeric:
            // "10" lies between "1" and "2", but "9" does not lie between "1" and "10".
            return (str.CompareTo(min) >= 0 && str.CompareTo(max) <= 0);
        }

        /// <summary>
        /// 判斷字串是否為數值且落於兩者範圍中
        /// </summary>
        /// <param name="str"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(string str, int min, int max)
        {
            int Value = 0;
            // Text that is not a whole int, such as "3.5" or "", gives false rather than throwing.
            if (int.TryParse(str, out Value))
            {
                return (Value >= min && Value <= max);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判斷數值是否落於兩個字串範圍中
        /// </summary>
        /// <param name="number"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(int number, string min, string max)
        {
            int iMin = 0;
            int iMax = 0;
            // If either bound fails int.TryParse, the result is false whatever the number.
            if (!int.TryParse(min, out iMin))
            {
                return false;
            }
            if (!int.TryParse(max, out iMax))
            {
                return false;
            }
            return (number >= iMin && number <= iMax);
        }

        /// <summary>
        /// 判斷數值是否落於兩個字串範圍中
        /// </summary>
        /// <param name="number"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public bool IsInBetween(decimal number, string min, string max)
        {
            decimal dMin = 0;
            decimal dMax = 0;
            // decimal.TryParse uses the current culture, so the decimal separator accepted in the
            // bounds follows it.
            if (!decimal.TryParse(min, out dMin))
            {
                return false;
            }
            if (!decimal.TryParse(max, out dMax))
            {
                return false;
            }
            return (number >= dMin && number <= dMax);
        }

        /// <summary>
        /// 字串轉為國字
        /// </summary>
        /// <param name="iNum">輸入字串</param>
        /// <param name="SetFlag">中文轉換格式</param>
        /// <returns></returns>
        public string WordCng(int iNum, WordCngFlag SetFlag = WordCngFlag.flag數字轉為0國字數字)
        {
            // Turns an int into Chinese text in the style chosen by SetFlag. The result is built
            // from the two tables below, where indexes 0-9 hold the digits, 10-12 the place units
            // and 13-15 萬/億/兆. The date styles parse the number with CDateToYMD and call WordCng
            // again for each part.
            string sReturn = "";
            string TemNum = "";
            int iMaxlen = 0;
            int iTemVal = 0;
            int iVal = 0;
            int iYear = 0;
            int iMonth = 0;
            int iDay = 0;
            // strNum0 uses everyday digits and writes zero as ○. strNum1 is the formal set for
            // amounts, with 零 for zero and 拾/佰/仟 as place units. Both share 萬, 億 and 兆.
            string[] strNum0 = new string[] { "○", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十", "百", "千", "萬", "億", "兆" };
            string[] strNum1 = new string[] { "零", "壹", "貳", "參", "肆", "伍", "陸", "柒", "捌", "玖", "拾", "佰", "仟", "萬", "億", "兆" };


            switch (SetFlag)
            {
                case WordCngFlag.flag數字轉為1月份:
                    //由於一般國字譯音月份會是一月,念成一月,照一般國字譯音換算會出現一零月, 故只有使用在月份, 其他例如12要唸成一十二,成為念法之特殊處理
                    switch (iNum)
                    {
                        case 0:
                            sReturn = "";
                            break;
                        case 10:
                            sReturn = strNum0[iNum];
                            break;
                        case 11:
                            sReturn = "十一";
                            break;
                        case 12:
                            sReturn = "十二";
                            break;
                        // Any other value is spelled digit by digit, so 1-9 give one character (3
                        // is 三) and a value above 12, such as 13, gives 一三.
                        default:
                            TemNum = iNum.ToString();
                            sReturn = "";
                            for (int i = 0; i < TemNum.Trim().Length; i++)
                            {
                                sReturn += strNum0[int.Parse(TemNum.Substring(i, 1))];
                            }
                            break;
                    }
                    break;
                // Used for years and, through the date styles, for days. 10 is special-cased to 十,
                // and 0 gives "" because the loop never runs. Otherwise digits are read from the
                // right: 113 builds 三, 十三, 一十三, 百一十三 and then 一百一十三, and 15 gives 一十五.
                case WordCngFlag.flag數字轉為2年度:
                    iVal = iNum;
                    if (iVal == 10)
                    {
                        sReturn = strNum0[iVal];
                    }
                    else
                    {
                        iMaxlen = 0;
                        sReturn = "";
                        while (iVal > 0)
                        {
                            iTemVal = iVal % 10;

                            if (iMaxlen > 0 && iVal % 10000 > 0)
                            {
                                // Positions 4, 8 and 12 get 萬, 億 and 兆 (index 4/4+12 = 13), but only
                                // when their group of four digits is not all zeros. Positions 1-3
                                // inside each group of four get 十/百/千 (index position%4+9), but
                                // only when the digit is not zero.
                                sReturn = (iMaxlen % 4 == 0 ? strNum0[iMaxlen / 4 + 12] : "") + sReturn;
                                if (iTemVal > 0)
                                    sReturn = (iMaxlen % 4 > 0 ? strNum0[iMaxlen % 4 + 9] : "") + sReturn;
                            }
                            // A zero digit is written as 零 from the formal table rather than ○, so
                            // 105 builds 零五 and then 一百零五. Runs of 零 are merged and a trailing 零
                            // is dropped below, so 20 gives 二十.
                            sReturn = (iTemVal == 0 ? strNum1[iTemVal] : strNum0[iTemVal]) + sReturn;
                            iVal = iVal / 10;
                            iMaxlen++;
                        }
                        // One Replace only halves a run (零零零零 becomes 零零), so it is repeated once
                        // per digit, which is enough to bring any run down to one character.
                        for (; iMaxlen > 0; iMaxlen--)
                        {
                            sReturn = sReturn.Replace("零零", "零");
                        }
                        sReturn = sReturn.Replace("零萬", "萬").Replace("零億", "億").Replace("零兆", "兆");
                        //去除掉最後面的零
                        if (sReturn.EndsWith("零"))
                            sReturn = sReturn.Substring(0, sReturn.Length - 1);
                    }
                    break;
                // Same place-unit scheme as the year style, but 0 gives ○, zero digits stay ○
                // before merging and 10 has no special case. 10 gives 一十 and 2005 gives 二千○○五,
                // merged to 二千○五.
                case WordCngFlag.flag數字轉為3簡字金錢:
                    if (iNum == 0)
                    {
                        sReturn = strNum0[0];
                    }
                    else
                    {
                        iVal = iNum;
                        iMaxlen = 0;
                        sReturn = "";
                        while (iVal > 0)
                        {
                            iTemVal = iVal % 10;

                            if (iMaxlen > 0 && iVal % 10000 > 0)
                            {
                                sReturn = (iMaxlen % 4 == 0 ? strNum0[iMaxlen / 4 + 12] : "") + sReturn;
                                if (iTemVal > 0)
                                    sReturn = (iMaxlen % 4 > 0 ? strNum0[iMaxlen % 4 + 9] : "") + sReturn;
                            }
                            sReturn = strNum0[iTemVal] + sReturn;
                            iVal = iVal / 10;
                            iMaxlen++;
                        }
                        for (; iMaxlen > 0; iMaxlen--)
                        {
                            sReturn = sReturn.Replace("○○", "○");
                        }
                        sReturn = sReturn.Replace("○萬", "萬").Replace("○億", "億").Replace("○兆", "兆");
                        //去除掉最後面的零
                        if (sReturn.Substring(sReturn.Length - 1, 1) == "○")
                            sReturn = sReturn.Substring(0, sReturn.Length - 1);
                    }
                    break;
                // Formal amount style: 1005 gives "壹仟零零伍", which becomes "壹仟零伍" after merging.
                // 拾/佰/仟 are only written next to a digit that is not zero, and 萬/億/兆 when their
                // group of four digits is not all zeros (50000000 gives "伍仟萬", 100000000 "壹億").
                case WordCngFlag.flag數字轉為4國字金錢:
                    if (iNum == 0)
                    {
                        sReturn = strNum1[0];
                    }
                    else
                    {
                        iVal = iNum;
                        iMaxlen = 0;
                        sReturn = "";
                        while (iVal > 0)
                        {
                            iTemVal = iVal % 10;

                            if (iMaxlen > 0 && iVal % 10000 > 0)
                            {
                                sReturn = (iMaxlen % 4 == 0 ? strNum1[iMaxlen / 4 + 12] : "") + sReturn;
                                sReturn = (iMaxlen % 4 > 0 && iTemVal > 0 ? strNum1[iMaxlen % 4 + 9] : "") + sReturn;
                            }
                            // The units digit is left out when it is zero, so 1000 builds 壹仟零零
                            // with no final 零 of its own; merging and the trailing check then give
                            // 壹仟.
                            sReturn = ((iMaxlen == 0 && iTemVal == 0) ? "" : strNum1[iTemVal]) + sReturn;
                            iVal = iVal / 10;
                            iMaxlen++;
                        }
                        for (; iMaxlen > 0; iMaxlen--)
                        {
                            sReturn = sReturn.Replace("零零", "零");
                        }
                        sReturn = sReturn.Replace("零萬", "萬").Replace("零億", "億").Replace("零兆", "兆");
                        //去除掉最後面的零
                        if (sReturn.Substring(sReturn.Length - 1, 1) == "零")
                            sReturn = sReturn.Substring(0, sReturn.Length - 1);
                    }
                    break;
                // Takes year and month as one number, e.g. 11303, and appends day 01 so CDateToYMD
                // can validate it. It spells 113 in the year style and 3 in the month style:
                // 一百一十三年三月. An invalid month returns "".
                case WordCngFlag.flag數字轉為5日期之年月:
                    TemNum = iNum.ToString();

                    if (!CDateToYMD(TemNum + "01", out iYear, out iMonth, out iDay))
                    {
                        return "";
                    }
                    sReturn = this.WordCng(iYear, WordCngFlag.flag數字轉為2年度) + "年" + this.WordCng(iMonth, WordCngFlag.flag數字轉為1月份) + "月";

                    break;
                // Takes a full date number such as 1130305 and gives 一百一十三年三月五日. The day goes
                // through the year style, so day 10 is 十 and day 15 is 一十五.
                case WordCngFlag.flag數字轉為6國字日期之年月日:
                    TemNum = iNum.ToString();

                    if (!CDateToYMD(TemNum, out iYear, out iMonth, out iDay))
                    {
                        return "";
                    }
                    sReturn = this.WordCng(iYear, WordCngFlag.flag數字轉為2年度) + "年" + this.WordCng(iMonth, WordCngFlag.flag數字轉為1月份) + "月" + this.WordCng(iDay, WordCngFlag.flag數字轉為2年度) + "日";
                    break;
                // Same parse as above, but the parts are written in Arabic digits without padding:
                // 1130305 gives 113年3月5日.
                case WordCngFlag.flag數字轉為7日期之年月日:
                    TemNum = iNum.ToString();

                    if (!CDateToYMD(TemNum, out iYear, out iMonth, out iDay))
                    {
                        return "";
                    }
                    sReturn = iYear.ToString() + "年" + iMonth.ToString() + "月" + iDay.ToString() + "日";
                    break;
                // 符合CNS: the same digits as below, but zero is the CNS numeral 〇 (U+3007), not ○.
                case WordCngFlag.符合CNS:
                    sReturn = this.WordCng(iNum).Replace("○", "〇");
                    break;
                // Spells each decimal digit on its own: 2024 gives 二○二四 and 0 gives ○.
                case WordCngFlag.flag數字轉為0國字數字:
                default:
                    TemNum = iNum.ToString();
                    for (int i = 0; i < TemNum.Trim().Length; i++)
                    {
                        sReturn += strNum0[int.Parse(TemNum.Substring(i, 1))];
                    }
                    break;
            }

            return sReturn;
        }
        /// <summary>
        /// 字串轉為國字
        /// </summary>
        /// <param name="iNum">輸入字串</param>
        /// <param name="SetFlag">中文轉換格式</param>
        /// <returns></returns>
        public string WordCng(long iNum, WordCngFlag SetFlag = WordCngFlag.flag數字轉為0國字數字)
        {
            // Same styles and steps as the int overload, with the number and working digits held
            // as long so values past the int range can be spelled. The date styles still hand int
            // parts to the int overload.
            string sReturn = "";
            string TemNum = "";
            int iMaxlen = 0;
            long iTemVal = 0;
            long iVal = 0;
            int iYear = 0;
            int iMonth = 0;
            int iDay = 0;
            string[] strNum0 = new string[] { "○", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十", "百", "千", "萬", "億", "兆" };
            string[] strNum1 = new string[] { "零", "壹", "貳", "參", "肆", "伍", "陸", "柒", "捌", "玖", "拾", "佰", "仟", "萬", "億", "兆" };


            switch (SetFlag)
            {
                case WordCngFlag.flag數字轉為1月份:
                    //由於一般國字譯音月份會是一月,念成一月,照一般國字譯音換算會出現一零月, 故只有使用在月份, 其他例如12要唸成一十二,成為念法之特殊處理
                    switch (iNum)
                    {
                        case 0:
                            sReturn = "";
                            break;
                        case 10:
                            sReturn = strNum0[iNum];
                            break;
                        case 11:
                            sReturn = "十一";
                            break;
                        case 12:
                            sReturn = "十二";
                            break;
                        default:
                            TemNum = iNum.ToString();
                            sReturn = "";
                            for (int i = 0; i < TemNum.Trim().Length; i++)
                            {
                                sReturn += strNum0[int.Parse(TemNum.Substring(i, 1))];
                            }
                            break;
                    }
                    break;
                case WordCngFlag.flag數字轉為2年度:
                    iVal = iNum;
                    if (iVal == 10)
                    {
                        sReturn = strNum0[iVal];
                    }
                    else
                    {
                        iMaxlen = 0;
                        sReturn = "";
                        while (iVal > 0)
                        {
                            iTemVal = iVal % 10;

                            if (iMaxlen > 0 && iVal % 10000 > 0)
                            {
                                sReturn = (iMaxlen % 4 == 0 ? strNum0[iMaxlen / 4 + 12] : "") + sReturn;
                                if (iTemVal > 0)
                                    sReturn = (iMaxlen % 4 > 0 ? strNum0[iMaxlen % 4 + 9] : "") + sReturn;
                            }
                            sReturn = (iTemVal == 0 ? strNum1[iTemVal] : strNum0[iTemVal]) + sReturn;
                            iVal = iVal / 10;
                            iMaxlen++;
                        }
                        for (; iMaxlen > 0; iMaxlen--)
                        {
                            sReturn = sReturn.Replace("零零", "零");
                        }
                        sReturn = sReturn.Replace("零萬", "萬").Replace("零億", "億").Replace("零兆", "兆");
                        //去除掉最後面的零
                        if (sReturn.EndsWith("零"))
                            sReturn = sReturn.Substring(0, sReturn.Length - 1);
                    }
                    break;
                // Same as the int version: 0 gives ○, and 10 gives 一十.
                case WordCngFlag.flag數字轉為3簡字金錢:
                    if (iNum == 0)
                    {
                        sReturn = strNum0[0];
                    }
                    else
                    {
                        iVal = iNum;
                        iMaxlen = 0;
                        sReturn = "";
                        while (iVal > 0)
                        {
                            iTemVal = iVal % 10;

                            if (iMaxlen > 0 && iVal % 10000 > 0)
                            {
                                sReturn = (iMaxlen % 4 == 0 ? strNum0[iMaxlen / 4 + 12] : "") + sReturn;
                                if (iTemVal > 0)
                                    sReturn = (iMaxlen % 4 > 0 ? strNum0[iMaxlen % 4 + 9] : "") + sReturn;
                            }
                            sReturn = strNum0[iTemVal] + sReturn;
                            iVal = iVal / 10;
                            iMaxlen++;
                        }
                        for (; iMaxlen > 0; iMaxlen--)
                        {
                            sReturn = sReturn.Replace("○○", "○");
                        }
                        sReturn = sReturn.Replace("○萬", "萬").Replace("○億", "億").Replace("○兆", "兆");
                        //去除掉最後面的零
                        if (sReturn.Substring(sReturn.Length - 1, 1) == "○")
                            sReturn = sReturn.Substring(0, sReturn.Length - 1);
                    }
                    break;
                case WordCngFlag.flag數字轉為4國字金錢:
                    if (iNum == 0)
                    {
                        sReturn = strNum1[0];
                    }
                    else
                    {
                        iVal = iNum;
                        iMaxlen = 0;
                        sReturn = "";
                        while (iVal > 0)
                        {
                            iTemVal = iVal % 10;

                            if (iMaxlen > 0 && iVal % 10000 > 0)
                            {
                                sReturn = (iMaxlen % 4 == 0 ? strNum1[iMaxlen / 4 + 12] : "") + sReturn;
                                sReturn = (iMaxlen % 4 > 0 && iTemVal > 0 ? strNum1[iMaxlen % 4 + 9] : "") + sReturn;
                            }
                            sReturn = ((iMaxlen == 0 && iTemVal == 0) ? "" : strNum1[iTemVal]) + sReturn;
                            iVal = iVal / 10;
                            iMaxlen++;
                        }
                        for (; iMaxlen > 0; iMaxlen--)
                        {
                            sReturn = sReturn.Replace("零零", "零");
                        }
                        sReturn = sReturn.Replace("零萬", "萬").Replace("零億", "億").Replace("零兆", "兆");
                        //去除掉最後面的零
                        if (sReturn.Substring(sReturn.Length - 1, 1) == "零")
                            sReturn = sReturn.Substring(0, sReturn.Length - 1);
                    }
                    break;
                // CDateToYMD reads its text with int.Parse, so a date number given here must still
                // fit in an int.
                case WordCngFlag.flag數字轉為5日期之年月:
                    TemNum = iNum.ToString();

                    if (!CDateToYMD(TemNum + "01", out iYear, out iMonth, out iDay))
                    {
                        return "";
                    }
                    sReturn = this.WordCng(iYear, WordCngFlag.flag數字轉為2年度) + "年" + this.WordCng(iMonth, WordCngFlag.flag數字轉為1月份) + "月";

                    break;
                case WordCngFlag.flag數字轉為6國字日期之年月日:
                    TemNum = iNum.ToString();

                    if (!CDateToYMD(TemNum, out iYear, out iMonth, out iDay))
                    {
                        return "";
                    }
                    sReturn = this.WordCng(iYear, WordCngFlag.flag數字轉為2年度) + "年" + this.WordCng(iMonth, WordCngFlag.flag數字轉為1月份) + "月" + this.WordCng(iDay, WordCngFlag.flag數字轉為2年度) + "日";
                    break;
                case WordCngFlag.flag數字轉為7日期之年月日:
                    TemNum = iNum.ToString();

                    if (!CDateToYMD(TemNum, out iYear, out iMonth, out iDay))
                    {
                        return "";
                    }
                    sReturn = iYear.ToString() + "年" + iMonth.ToString() + "月" + iDay.ToString() + "日";
                    break;
                case WordCngFlag.符合CNS:
                    sReturn = this.WordCng(iNum).Replace("○", "〇");
                    break;
                case WordCngFlag.flag數字轉為0國字數字:
                default:
                    TemNum = iNum.ToString();
                    for (int i = 0; i < TemNum.Trim().Length; i++)
                    {
                        sReturn += strNum0[int.Parse(TemNum.Substring(i, 1))];
                    }
                    break;
            }

            return sReturn;
        }

        /// <summary>
        /// 民國年月日轉成系統日期
        /// </summary>
        /// <param name="strCDate">傳入民國年日期</param>
        /// <param name="isDate">傳出系統日期</param>
        /// <param name="iCYear">傳出民國年</param>
        /// <param name="iCMonth">傳出民國月</param>
        /// <param name="iCDay">傳出民國日</param>
        /// <returns></returns>
        public bool CDateToYMD(string strCDate, out DateTime isDate, out int iCYear, out int iCMonth, out int iCDay)
        {
            // Parses a date written as a year counted from 1911 followed by two-digit month and
            // day, e.g. "1130305" or "0990101". The result comes back both as a DateTime and as
            // parts. Each rejection sets every output to zero or default and returns false. Text
            // shorter than five characters is rejected, and non-digit text throws from int.Parse.
            if (strCDate.Length < 5)
            {
                isDate = default(DateTime);
                iCYear = 0;
                iCMonth = 0;
                iCDay = 0;
                return false;
            }
            int iTemYear;
            int iTemMonth;
            int iTemDay;
            // Parsing to int drops leading zeros, so "0990101" is handled as 990101, and the year
            // is whatever precedes the last four digits (99 here).
            int iTemCDate = int.Parse(strCDate);
            string TemNum = iTemCDate.ToString();
            // The last two digits are the day, which must be 1-31 before the month is looked at.
            iTemDay = int.Parse(TemNum.Substring(TemNum.Length - 2, 2));
            if (iTemDay < 1 || iTemDay > 31)
            {
                isDate = default(DateTime);
                iCYear = 0;
                iCMonth = 0;
                iCDay = 0;
                return false;
            }
            TemNum = TemNum.Substring(0, TemNum.Length - 2);
            // The next two digits from the end are the month, 1-12. For "10101", "1" is left for
            // the year, giving 1912-01-01.
            iTemMonth = int.Parse(TemNum.Substring(TemNum.Length - 2, 2));
            if (iTemMonth < 1 || iTemMonth > 12)
            {
                isDate = default(DateTime);
                iCYear = 0;
                iCMonth = 0;
                iCDay = 0;
                return false;
            }

            TemNum = TemNum.Substring(0, TemNum.Length - 2);
            iTemYear = int.Parse(TemNum);

            // The year must be at least 1. The test that follows checks the day against
            // DaysInMonth first, so new DateTime is built only for a day that exists: "1130230"
            // fails there, since February 2024 has 29 days. It then requires DateToCDate of that
            // date to give back the parsed number.
            if (iTemYear < 1)
            {
                isDate = default(DateTime);
                iCYear = 0;
                iCMonth = 0;
                iCDay = 0;
                return false;
            }

            //2014.2.4採用回轉法, 以驗證日期是否有問題,  如2月30號
            if (iTemDay > DateTime.DaysInMonth(iTemYear + 1911, iTemMonth) || this.DateToCDate(new DateTime(iTemYear + 1911, iTemMonth, iTemDay)) != iTemCDate)
            {
                isDate = default(DateTime);
                iCYear = 0;
                iCMonth = 0;
                iCDay = 0;
                return false;
            }

            // The DateTime carries the Gregorian year while iCYear keeps the shifted one, so
            // "1130305" gives 2024-03-05 with 113, 3 and 5.
            isDate = new DateTime(iTemYear + 1911, iTemMonth, iTemDay);
            iCYear = iTemYear;
            iCMonth = iTemMonth;
            iCDay = iTemDay;
            return true;
        }

        /// <summary>
        /// 民國年月日轉成系統日期
        /// </summary>
        /// <param name="strCDate">傳入民國年日期</param>
        /// <param name="isDate">傳出系統日期</param>
        /// <returns></returns>
        public bool CDateToYMD(string strCDate, out DateTime isDate)
        {
            // Overloads that need only some outputs delegate to the five-output version and
            // discard the rest.
            int iCYear;
            int iCMonth;
            int iCDay;
            return this.CDateToYMD(strCDate, out isDate, out iCYear, out iCMonth, out iCDay);
        }

        /// <summary>
        /// 民國年月日轉成系統日期
        /// </summary>
        /// <param name="strCDate">傳入民國年日期</param>
        /// <param name="iCYear">傳出民國年</param>
        /// <param name="iCMonth">傳出民國月</param>
        /// <param name="iCDay">傳出民國日</param>
        /// <returns></returns>
        public bool CDateToYMD(string strCDate, out int iCYear, out int iCMonth, out int iCDay)
        {
            DateTime isDate;
            return this.CDateToYMD(strCDate, out isDate, out iCYear, out iCMonth, out iCDay);
        }
        /// <summary>
        /// 測試輸入的民國年月日是否為非法日期
        /// </summary>
        /// <param name="strCDate">輸入民國年月日</param>
        /// <returns></returns>
        public bool CDateToYMD(string strCDate)
        {
            // Only reports whether the text is a valid date in the form the five-output overload
            // accepts.
            DateTime isDate;
            int iCYear;
            int iCMonth;
            int iCDay;
            return this.CDateToYMD(strCDate, out isDate, out iCYear, out iCMonth, out iCDay);
        }
        /// <summary>
        /// 西元日期轉成民國日期
        /// </summary>
        /// <param name="dteDate">西元日期</param>
        /// <returns></returns>
        public int DateToCDate(DateTime dteDate = new DateTime())
        {
            // The default parameter new DateTime() equals DateTime.MinValue, so passing nothing or
            // MinValue means today.
            if (dteDate == DateTime.MinValue)
                dteDate = DateTime.Now;

            // The year is not padded, unlike DateToTwDate: 2024-03-05 gives 1130305 and 2010-01-01
            // gives 990101. This is the number CDateToYMD compares against.
            return int.Parse(string.Format("{0}{1:00}{2:00}", dteDate.Year - 1911, dteDate.Month, dteDate.Day));
        }

        /// <summary>
        /// 系統日期轉成民國日期
        /// </summary>
        /// <returns></returns>
        public int DateToCDate()
        {
            // A call with no arguments binds to this overload rather than the one with the
            // optional parameter; both give today's number.
            DateTime dteDate = DateTime.Now;
            return int.Parse(string.Format("{0}{1:00}{2:00}", dteDate.Year - 1911, dteDate.Month, dteDate.Day));
        }

        /// <summary>
        /// 使用公司統編計算檢查碼
        /// 概念:利用統編每個數字乘以固定數字後，把每個數字十位數和個位數位置相加，一直加到所有公司統編位數加完。最後使用10來除，最後再將10用這個數非0取補數得到檢查碼。           
        /// 範例：
        /// 統編：23388816
        /// 2 * 1 =2
        /// 3 * 2 =6
        /// 3 * 1 =3
        /// 8 * 2 =16 =1 + 6　
        /// 8 * 1 =8
        /// 8 * 2 =16 =1 + 6　
        /// 1 * 1 =1
        /// 6 * 2 (有7的時候要加1)=12 =1 + 2　
        /// 總和:2+6+3+1+6+8+7+1+6+1+2=43
        /// 10 - (43%10) = 7　
        /// </summary>
        /// <param name="SuppNumber">公司統編號碼 如 23388816</param>
        /// <returns></returns>
        public int? Get公司統編CheckSum(string SuppNumber)
        {
            // Computes the digit that should follow the first seven digits. The input may be seven
            // digits or all eight, and only the first seven are used. null means the trimmed input
            // had the wrong length, failed IsIntNumber or raised an exception.
            const int ComValLen = 8;
            try
            {
                if (SuppNumber.Trim().Length < ComValLen - 1 || SuppNumber.Trim().Length > ComValLen)
                {
                    return null;
                }
                if (SuppNumber.Trim().IsIntNumber() == false) return null;

                string TemCom = SuppNumber.Trim();
                List<int> TemVal = new List<int>();
                for (int i = 0; i < ComValLen - 1; i++)
                {
                    TemVal.Add(TemCom.Substring(i, 1).ToInt());
                }
                // Weights for digits 1-7. Each product adds the sum of its own decimal digits, so
                // 6 * 2 = 12 adds 3 and 7 * 4 = 28 adds 10.
                List<int> TemComMulti = new List<int>() { 1, 2, 1, 2, 1, 2, 4 };
                int TemSum = 0;

                for (int i = 0; i < ComValLen - 1; i++)
                {
                    TemSum += TemVal[i] * TemComMulti[i] / 10 + TemVal[i] * TemComMulti[i] % 10;
                }

                // For "1234567" the products give 1+4+3+8+5+3+10 = 34; the 7th digit is 7, so 1 is
                // added for 35, and (10 - 5) % 10 = 5. The outer % 10 turns a sum ending in 0 into
                // check digit 0 rather than 10.
                return ((10 - (TemSum + (TemVal[ComValLen - 2] == 7 ? 1 : 0)) % 10) % 10);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 使用公司統編計算檢查碼
        /// 概念
        /// 利用統編每個數字乘以固定數字後，把每個數字十位數和個位數位置相加，一直加到所有公司統編位數加完。最後使用10來除，最後再將10用這個數非0取補數得到檢查碼。           
        /// 範例：
        /// 統編：23388816
        /// 2 * 1 =2
        /// 3 * 2 =6
        /// 3 * 1 =3
        /// 8 * 2 =16 =1 + 6　
        /// 8 * 1 =8
        /// 8 * 2 =16 =1 + 6　
        /// 1 * 1 =1
        /// 6 * 2 (有7的時候要加1)=12 =1 + 2　
        /// 總和:2+6+3+1+6+8+7+1+6+1+2=43
        /// 10 - (43%10) = 7　
        /// </summary>
        /// <param name="SuppNumber"></param>
        /// <returns></returns>
        public bool Check公司統編CheckSum(string SuppNumber)
        {
            // A null from Get公司統編CheckSum, for bad length or non-digits, makes the check fail;
            // otherwise the computed digit is compared with the text Right(1) returns for the
            // trimmed input.
            int? iCheckSum = Get公司統編CheckSum(SuppNumber);
            // A 7th digit of 7 (7 * 4 = 28, 2 + 8 = 10) counts as 1 in Get公司統編CheckSum, or as 0,
            // which makes the check value one higher; both are valid, as in Check公司統編.
            if (iCheckSum != null && (iCheckSum.ToString() == SuppNumber.Trim().Right(1) || (SuppNumber.Trim().Substring(6, 1) == "7" && ((iCheckSum + 1) % 10).ToString() == SuppNumber.Trim().Right(1))))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 公司統編檢查
        /// 註:1.10-(47%10)=3,第二位數加1,成為10+7=17, 10-(17%10) = 3
        ///    2.若為第二位7的特別轉為檢查碼加1
        /// </summary>
        /// <param name="CompanyId"></param>
        /// <returns></returns>
        public bool Check公司統編(string CompanyId)
        {
            // Needs exactly eight characters after trimming, and they must pass both int.TryParse
            // and IsIntNumber.
            if (CompanyId == null || CompanyId.Trim().Length != 8) return false;
            CompanyId = CompanyId.Trim();
            int checkCompanyId;
            if (!int.TryParse(CompanyId, out checkCompanyId)) return false;
            if (CompanyId.Trim().IsIntNumber() == false) return false;

            // All eight digits are weighted, the check digit with 1, and each product adds the sum
            // of its decimal digits. "12345675" sums to 1+4+3+8+5+3+10+5 = 39, which is no
            // multiple of 10, but its 7th digit is 7 and 39 % 10 is 9, so it passes. "12345676",
            // summing to 40, passes too.
            int[] numAry = new int[] { 1, 2, 1, 2, 1, 2, 4, 1 };
            int checkSum;
            int intRemainder = 0;//個位數數值
            int sum = 0;//級數和
            for (int i = 0; i < numAry.Length; i++)//統一編號
            {
                intRemainder = Convert.ToInt32(CompanyId.Substring(i, 1)) * numAry[i];//個位數數值*對照式子
                checkSum = intRemainder / 10 + intRemainder % 10;
                sum += checkSum;
            }

            if (sum % 10 == 0)//級數和可除10
                return true;
            else if (CompanyId.Substring(6, 1) == "7" && sum % 10 == 9)//如果級數和不可除10,還要判斷第七碼為7且級數和可除9
                return true;
            else
                return false;//以上皆不是則為錯誤統編
        }

        /// <summary>
        /// Returns sTitle unchanged when it has any non-space text, then the local time as
        /// yyyyMMddHHmmss, then a random number from 1 to 999999 padded to six digits. "A" gives
        /// e.g. "A20240305143000004217". Each call seeds a new Random from a fresh Guid's hash, so
        /// calls within the same clock tick are unlikely to share a seed.
        /// </summary>
        public static string Get列印驗證隨機序號(string sTitle = "")
        {
            //建立實體方式
            Random objRandom = new Random(Guid.NewGuid().GetHashCode());
            //產生(使用上限)：亂數範圍從最小值1到1000000 之間的亂數
            return (sTitle.Trim().Length > 0 ? sTitle : "")
                   + System.DateTime.Now.ToString("yyyyMMddHHmmss") + objRandom.Next(1, 1000000).ToString("000000");
        }
    }
}

/*
 * Checks each bid-spec row in the shared Class_PublicVar.ILBaseSuppSub list for required fields,
 * date formats and price rules, and builds one message text from what it finds. Rows are limited
 * to one item number when ItemNo is given and are sorted by item number. Each row gets its own
 * numbered error list, plus notes for unprinted forms or a low Ｙ％ discount. Up to five rows with
 * errors are shown in full. The result code is 0 for errors or no spec data, 2 when no row has
 * errors but something is unprinted, and 1 otherwise, with ErrorMsg holding the same report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Class_SUPP;
using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        #region Check 項次規格檢查 int (out string ErrorMsg, string ItemNo = "", bool OKShowMsg = true, bool NoFreePrompt = false, bool ErrShowMsg = true, bool checkPrint = false, bool changeToErrorTabpage = false)
        /// <summary>
        /// Check 項次規格檢查
        /// 回傳
        /// 0: 有錯誤或無規格資料 1: 已檢查完成 2: 尚未列印
        /// </summary>
        /// <param name="ErrorMsg">錯誤訊息</param>
        /// <param name="ItemNo">(選擇性)輸入項次</param>
        /// <param name="OKShowMsg">(選擇性)沒有錯誤是否要顯示成功訊息</param>
        /// <param name="NoFreePrompt">(選擇性)沒有值提示輸入可選擇性欄位</param>
        /// <param name="ErrShowMsg">(選擇性)有錯誤顯示訊息對話盒</param>
        /// <param name="checkPrint">(選擇性)檢查是否已列印</param>
        /// <param name="changeToErrorTabpage">(選擇性)有錯誤則自動調整到錯誤訊息顯示頁面</param>
        /// <returns></returns>
        private int Check項次規格檢查(out string ErrorMsg, string ItemNo = "", bool OKShowMsg = true, bool NoFreePrompt = false, bool ErrShowMsg = true, bool checkPrint = false, bool changeToErrorTabpage = false)
        {
            // Result code, set to 2 only by the print-status check below; the returns at the end
            // turn it into the final 0, 1 or 2.
            int XReturn = 0;
            // With no spec rows at all the method stops at once with result 0, and ErrorMsg is
            // filled so callers that hide the dialog still get the reason.
            if (Class_PublicVar.GetSuppSub規格Count() == 0)
            {
                ErrorMsg = "沒有規格資料建立有誤!!";
                if (ErrShowMsg)
                {
                    MessageBox.Show(this, "沒有規格資料建立有誤!!", "規格資料有誤");
                }
                return XReturn;
            }
            // A blank ItemNo keeps every row; otherwise only rows whose item number equals the
            // trimmed ItemNo are kept. The sort compares strings, so item "10" comes before "2".
            // If nothing matches, the loop does not run and the method reports success with result
            // 1.
            List<SuppSubEntity> filteredList = Class_PublicVar.ILBaseSuppSub.Where(x => ItemNo.IsNullOrWhiteSpace() || x.聯採項次.Equals(ItemNo.Trim())).OrderBy(x => x.聯採項次).ToList();
            // Suffixes for the error lines: a missing typed value, a missing selection, and a
            // value that fails a format check.
            string HasMustStr = $@": 必須輸入, 請檢查!!{Environment.NewLine}";
            string HasMustSelectStr = $@": 必須選擇, 請檢查!!{Environment.NewLine}";
            string HasMust數字Str = $@": 必須輸入正確值, 請檢查!!{Environment.NewLine}";
            // doIntCount counts rows with at least one error and decides how much of each row goes
            // into the report; allErrStr collects the report for every row.
            int doIntCount = 0;
            string intitemno = "";
            string allErrStr = "";
            foreach (SuppSubEntity dr in filteredList)
            {
                string ErrStr = "";
                // Numbering restarts at 1 for each row and runs on through the print-status and
                // warning lines, so a row's lines form one numbered sequence.
                int errIdx = 1;
                if (dr.聯採項次.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 投標項次{HasMustStr}";
                }
                if (dr.出貨包裝數量.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 出貨包裝數量{HasMustStr}";
                }
                //是否控制釋出劑型
                if (dr.是否控制釋出劑型.Equals("1"))
                {
                    // The release-form code and its text are required only when 是否控制釋出劑型 is "1".
                    if (dr.控制釋出劑型代碼.Trim().Length == 0)
                    {
                        ErrStr += $@"[{errIdx++}] 控制釋出劑型{HasMustSelectStr}";
                    }
                    // A value equal to the placeholder s控制釋出劑型_其他輸入 counts as not filled in; the
                    // permit type and origin fields below use their own placeholders the same way.
                    if (dr.控制釋出劑型.Trim().Length == 0 || dr.控制釋出劑型.Trim().Equals(s控制釋出劑型_其他輸入))
                    {
                        ErrStr += $@"[{errIdx++}] 控制釋出劑型{HasMustStr}";
                    }
                }
                //許可證種類
                if (dr.許可證字代碼.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 許可證字{HasMustSelectStr}";
                }

                if (dr.許可證字.Trim().Length == 0 || dr.許可證字.Trim().Equals(s許可證字_其他輸入))
                {
                    ErrStr += $@"[{errIdx++}] 許可證字其他{HasMustStr}";
                }
                if (dr.許可證號.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 許可證號{HasMustStr}";
                }
                if (dr.許可證到期日.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 許可證到期日{HasMustStr}";
                }
                // The first three characters must pass IsTwYear100to199 and the whole value must
                // pass IsTwDate. This check is not skipped for an empty value, so an empty expiry
                // date goes through both this check and the one above.
                if (!dr.許可證到期日.Left(3).IsTwYear100to199() || !dr.許可證到期日.IsTwDate())
                {
                    ErrStr += $@"[{errIdx++}] 許可證到期日{dr.許可證到期日}{HasMust數字Str}";
                }

                // 健保代碼 is required only when 是否健保核價品項 is "1", while a zero 健保價 is an error for
                // every row.
                if (dr.是否健保核價品項 == "1" && dr.健保代碼.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 健保代碼{HasMustStr}";
                }
                if (dr.健保價 == 0)
                {
                    ErrStr += $@"[{errIdx++}] 健保價{HasMustStr}";
                }
                if (dr.英文商品名.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 英文商品名{HasMustStr}";
                }
                if (dr.中文商品名.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 中文商品名{HasMustStr}";
                }
                if (dr.廠牌.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 廠牌{HasMustStr}";
                }
                if (dr.許可證藥商名稱.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 許可證藥商名稱{HasMustStr}";
                }
                if (dr.產地代碼.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 產地{HasMustSelectStr}";
                }
                if (dr.產地.Trim().Length == 0 || dr.產地.Trim().Equals(s產地_其他輸入))
                {
                    ErrStr += $@"[{errIdx++}] 產地{HasMustStr}";
                }

                //970800增加欄位
                if (dr.藥品分類.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 藥品分類{HasMustSelectStr}";
                }
                // Attachments for the drug class may be left empty only when the class equals the
                // Tag of radioButton_A07_一般學名藥品.
                if (dr.藥品分類_檢附資料.IsNullOrWhiteSpace() && !dr.藥品分類.Equals(this.radioButton_A07_一般學名藥品.Tag.ToString()))
                {
                    ErrStr += $@"[{errIdx++}] 藥品分類檢附資料{HasMustSelectStr}";
                }
                if (dr.藥品品質條件.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 藥品品質條件{HasMustSelectStr}";
                }
                // For quality condition B01 or B02, the attachment text must contain "pB01" or
                // "pB02" as a substring; other codes get no attachment check here.
                switch (dr.藥品品質條件)
                {
                    case "B01":
                        if (!dr.藥品品質條件_檢附資料.Trim().Contains("pB01") && !dr.藥品品質條件_檢附資料.Trim().Contains("pB02"))
                        {
                            ErrStr += $@"[{errIdx++}] 藥品品質條件檢附資料，第一項及第二項至少須選擇一個{HasMustSelectStr}";
                        }
                        break;
                    case "B02":
                        if (!dr.藥品品質條件_檢附資料.Trim().Contains("pB01") && !dr.藥品品質條件_檢附資料.Trim().Contains("pB02"))
                        {
                            ErrStr += $@"[{errIdx++}] 藥品品質條件檢附資料，第一項及第二項至少須選擇一個{HasMustSelectStr}";
                        }
                        break;
                }

                // NoFreePrompt skips the PIC/S GMP fields and, further down, the Ｙ％ warning.
                if (!NoFreePrompt)
                {
                    if (dr.PicS發文字.Trim().Length == 0)
                    {
                        ErrStr += $@"[{errIdx++}] PIC/S GMP發文字{HasMustStr}";
                    }
                    if (dr.PicS發文號.Trim().Length == 0)
                    {
                        ErrStr += $@"[{errIdx++}] PIC/S GMP發文號{HasMustStr}";
                    }
                    if (dr.PicS發文日期.Trim().Length == 0)
                    {
                        ErrStr += $@"[{errIdx++}] PIC/S GMP發文日期{HasMustStr}";
                    }
                    if (!dr.PicS發文日期.Left(3).IsTwYear100to199() || !dr.PicS發文日期.IsTwDate())
                    {
                        ErrStr += $@"[{errIdx++}] PIC/S GMP發文日期{dr.PicS發文日期}{HasMust數字Str}";
                    }
                    if (dr.PicS有效期限.Trim().Length == 0)
                    {
                        ErrStr += $@"[{errIdx++}] PIC/S GMP有效期限{HasMustStr}";
                    }
                    if (!dr.PicS有效期限.Left(3).IsTwYear100to199() || !dr.PicS有效期限.IsTwDate())
                    {
                        ErrStr += $@"[{errIdx++}] PIC/S GMP有效期限{dr.PicS有效期限}{HasMust數字Str}";
                    }
                }
                if (dr.製造產地.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 製造產地{HasMustSelectStr}";
                }
                if (dr.製造產地_檢附資料.Trim().Length == 0)
                {
                    ErrStr += $@"[{errIdx++}] 製造產地檢附資料{HasMustSelectStr}";
                }
                //20150416 國軍醫院使用經驗
                if (dr.國軍醫院使用經驗.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 國軍醫院使用經驗{HasMustSelectStr}";
                }
                if (dr.國軍醫院使用經驗_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 國軍醫院使用經驗檢附資料{HasMustSelectStr}";
                }
                //20180102 醫學中心使用經驗
                if (dr.醫學中心使用經驗.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 醫學中心使用經驗{HasMustSelectStr}";
                }
                if (dr.醫學中心使用經驗_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 醫學中心使用經驗檢附資料{HasMustSelectStr}";
                }
                //20191225 其他區域醫院或地區醫院之使用經驗
                if (dr.其他區域醫院或地區醫院之使用經驗.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 其他區域醫院或地區醫院之使用經驗{HasMustSelectStr}";
                }
                if (dr.其他區域醫院或地區醫院之使用經驗_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 其他區域醫院或地區醫院之使用經驗檢附資料{HasMustSelectStr}";
                }

                //20150416 投標折讓 Ｘ％
                if (dr.投標折讓X.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 投標折讓 Ｘ％{HasMustStr}";
                }
                // 970815 健保價-折讓後
                decimal d健保價_折讓後 = Math.Round(dr.健保價 * (100 - dr.投標折讓X.ToDecimal()) / 100, 2, MidpointRounding.AwayFromZero);
                // The discounted price is 健保價 × (100 − X) / 100, rounded to 2 places with halves
                // away from zero. For example, 健保價 120 and X "5" give 114.00, which is an error
                // when 預算單價 is 110; 10.05 and X "3" give 9.7485, rounded to 9.75.
                if (d健保價_折讓後 > dr.預算單價)
                {
                    ErrStr += $@"[{errIdx++}] ";
                    ErrStr += String.Format("健保價: {0} 計算投標折讓 Ｘ％: {1} ", dr.健保價, dr.投標折讓X);
                    ErrStr += String.Format("【健保價*(1-Ｘ％)】後之投標價: {0} ", d健保價_折讓後);
                    ErrStr += String.Format("已超過公告預算單價: {0} , 將視為不合格標 ", dr.預算單價);
                }
                if (dr.投標折讓X_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 投標折讓 Ｘ％ 檢附資料{HasMustStr}";
                }

                //20150416 單次訂購達優惠數量是否願意提供折讓
                if (dr.單次訂購達優惠數量是否願意提供折讓.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 單次訂購達優惠數量是否願意提供折讓{HasMustSelectStr}";
                }
                if (dr.單次訂購達優惠數量是否願意提供折讓_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 單次訂購達優惠數量是否願意提供折讓檢附資料{HasMustSelectStr}";
                }

                //20150416 投標折讓以外之優惠 Ｙ％
                if (dr.投標折讓以外之優惠Y.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 投標折讓以外之優惠 Ｙ％ {HasMustStr}";
                }
                if (dr.投標折讓以外之優惠Y_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 投標折讓以外之優惠 Ｙ％ 檢附資料{HasMustStr}";
                }


                //20150416 健保藥價調降時之契約價金調整承諾優惠  Ａ％
                if (dr.健保藥價調降時之契約價金調整承諾優惠A.IsNullOrWhiteSpace()
                    || dr.健保藥價調降時之契約價金調整承諾優惠A.Trim().Equals(s優惠A輸入)
                    || dr.健保藥價調降時之契約價金調整承諾優惠A.Equals(this.radioButton_J03_廠商吸收健保降價差之比例.Tag.ToString())
                    || dr.健保藥價調降時之契約價金調整承諾優惠A.Left(1) != "J" && dr.健保藥價調降時之契約價金調整承諾優惠A.ToDecimal() == 0)
                {
                    // Error when A is empty, equals the placeholder s優惠A輸入, or equals the Tag of
                    // radioButton_J03_廠商吸收健保降價差之比例. Because && binds tighter than ||, the zero
                    // check applies only to values not starting with "J", so other "J" option
                    // values pass without a number.
                    ErrStr += $@"[{errIdx++}] 健保藥價調降時之契約價金調整承諾優惠  Ａ％, 且不得為 0{HasMustStr}";
                }
                if (dr.健保藥價調降時之契約價金調整承諾優惠A_檢附資料.IsNullOrWhiteSpace())
                {
                    ErrStr += $@"[{errIdx++}] 健保藥價調降時之契約價金調整承諾優惠 Ａ％ 檢附資料{HasMustSelectStr}";
                }

                #region 970805追加 列印狀態
                // Print-status lines are kept apart from ErrStr, so an unprinted row without field
                // errors does not count toward doIntCount and gives result 2 rather than 0.
                string Log1Str = "";
                if (checkPrint)
                {
                    if (!dr.是否已列印規格表)
                    {
                        Log1Str += $@"[{errIdx++}] 規格審查表列印: 尚未列印{Environment.NewLine}";
                        XReturn = 2;
                    }
                    if (!dr.是否已列印服務建議書)
                    {
                        Log1Str += $@"[{errIdx++}] 服務建議書列印: 尚未列印{Environment.NewLine}";
                        XReturn = 2;
                    }
                }

                string Log2Str = "";
                if (!NoFreePrompt)
                {
                    // The Ｙ％ warning does not count as an error: for example, "3" adds a line
                    // saying the item scores 0, but the result code is not changed.
                    if (dr.投標折讓以外之優惠Y.Trim().Length > 0 && decimal.Parse(dr.投標折讓以外之優惠Y) < 5)
                    {
                        Log2Str += $@"[{errIdx++}] 投標折讓以外之優惠 Ｙ％  未滿５.00％, 該項將以０分計{Environment.NewLine}";
                    }
                }
                #endregion

                // The item label heads each row's block in the report.
                intitemno = "[投標項次]: " + dr.聯採項次;
                if (ErrStr.Length > 0)
                {
                    // An item with errors resets XReturn to 0; a later item that is not yet printed
                    // sets it back to 2, but doIntCount makes the result 0 at the end.
                    XReturn = 0;
                    doIntCount++;
                    // The first row with errors opens the report with the result header and is
                    // always written in full, whatever its length.
                    if (doIntCount == 1)
                    {
                        if (doIntCount == 1)
                        {
                            allErrStr += $@"==========[   檢查結果   ]=========={Environment.NewLine}";
                        }
                        allErrStr += $@"{intitemno}{Environment.NewLine}";
                        allErrStr += ErrStr;
                        if (Log1Str.Length > 0)
                        {
                            allErrStr += Log1Str;
                        }
                        if (Log2Str.Length > 0)
                        {
                            allErrStr += Log2Str;
                        }
                        allErrStr += $@"===================================={Environment.NewLine}";
                    }
                    else if (doIntCount > 1 && doIntCount <= 5 && ErrStr.Length <= 400)
                    {
                        if (ErrStr.Length > 0)
                        {
                            allErrStr += $@"{intitemno}{Environment.NewLine}";
                            allErrStr += ErrStr;
                            if (Log1Str.Length > 0)
                            {
                                allErrStr += Log1Str;
                            }
                            if (Log2Str.Length > 0)
                            {
                                allErrStr += Log2Str;
                            }
                            allErrStr += $@"===================================={Environment.NewLine}";
                        }
                    }
                    else if ((doIntCount <= 5 || ErrStr.Length > 400))
                    {
                        allErrStr += $@"{intitemno} ................. [[注意]] 其他多項錯誤!! (請先點選該項次, 再按 [欄位檢核確認] 以便查詢明細!!{Environment.NewLine}";
                        allErrStr += $@"===================================={Environment.NewLine}";
                    }
                }
                else if ((Log1Str.Length > 0 || Log2Str.Length > 0))
                {
                    // A row with only print-status or warning lines gets its own header block, so
                    // several such rows repeat the header.
                    allErrStr += $@"==========[   檢查結果   ]=========={Environment.NewLine}";
                    allErrStr += $@"{intitemno}{Environment.NewLine}";
                    if (Log1Str.Length > 0)
                    {
                        allErrStr += Log1Str;
                    }
                    if (Log2Str.Length > 0)
                    {
                        allErrStr += Log2Str;
                    }
                    allErrStr += $@"===================================={Environment.NewLine}";
                }
            }
            // Warnings alone also make allErrStr non-empty. In that case the success message is
            // not shown, and the result is 0 only when an item has errors, else as below.
            if (allErrStr.Length > 0)
            {
                // ErrorMsg is set before the count of hidden rows is added, so that line appears
                // only in the dialog.
                ErrorMsg = allErrStr;
                if (ErrShowMsg)
                {
                    // The tab switch happens only when the dialog is also shown.
                    if (changeToErrorTabpage)
                    {
                        tabControl_Main.SelectedTab = this.tabPage_投標規格資料;
                    }
                    // For example, eight rows with errors add "尚有 3 項".
                    if (doIntCount > 5)
                    {
                        allErrStr += $@" ... 尚有 {doIntCount - 5} 項投標項次有其他多項錯誤!! (無法列出)";
                    }
                    MessageBox.Show(this, allErrStr, "必須輸入資料");
                }
                // Any row with errors gives 0; otherwise 2 when a form is unprinted, and 1 when
                // there are only Ｙ％ warnings.
                return doIntCount > 0 ? 0 : Math.Max(XReturn, 1);
            }
            else
            {
                // The success dialog includes ItemNo as passed, without trimming.
                if (OKShowMsg)
                {
                    string s = $@"{(ItemNo.IsNullOrWhiteSpace() ? "" : "項次 " + ItemNo + " ")}投標規格必要的檢查成功!!";
                    MessageBox.Show(this, s, "檢查訊息");
                }
                ErrorMsg = "";
                // An empty report means no print-status line was added, so XReturn is still 0 here
                // and the result is 1.
                if (XReturn == 0)
                {
                    XReturn = 1;
                }
                return XReturn;
            }
        }
        #endregion

    }
}

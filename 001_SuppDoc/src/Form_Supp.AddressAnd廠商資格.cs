/*
 * Handles postal-code lookup, address splitting and the vendor qualification tab of Form_Supp. The
 * zip helpers search Class_PublicVar.listZipCode, mostly by the first three characters of a code,
 * to validate it or to select combo box items. The address parsers split a full address into
 * county, district, street, lane, alley and number. Each later parser recomputes all earlier parts
 * and searches only what follows them. Null廠商資格, Show廠商資格 and Get廠商資格 move data between the tab's
 * controls and a SuppEntity, with bIsLoad held true while controls are filled. The check methods
 * build a numbered error list with Get廠商資格Err, and the print and check buttons stop or switch tabs
 * on its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Class_SUPP;
using gClassSystemModel;

namespace SuppDoc
{
    public partial class Form_Supp : Form
    {
        #region Function Check郵遞區號

        private int Seek_Zip(ComboBox cb, string sZipCode, SeekZipCode DlgZip)
        {
            // The lookup is whatever delegate the caller passes, and its int result is returned
            // unchanged.
            return DlgZip(cb, sZipCode);
        }


        /// <summary>
        /// True only when an entry's code equals the first three characters of sZipCode and that
        /// entry's county name is not blank. For example, "12345" is looked up as "123". An empty
        /// code gives false without searching.
        /// </summary>
        private bool Check_郵遞區號_縣市(string sZipCode)
        {
            string sReturn = "";
            if (sZipCode.Length > 0)
            {
                // Only the first matching entry counts, so duplicate codes with different counties
                // are never seen here.
                string sFound = (from x in Class_PublicVar.listZipCode where x.郵遞區號.Equals(sZipCode.Left(3)) select x.縣市名稱).FirstOrDefault();
                if (sFound != null)
                {
                    sReturn = sFound.ToString();
                }
                return (sReturn.Trim().Length > 0);
            }
            return false;

        }

        /// <summary>
        /// Same rule as Check_郵遞區號_縣市, but the district name of the first entry whose code matches
        /// the first three characters must be non-blank.
        /// </summary>
        private bool Check_郵遞區號_鄉鎮市區(string sZipCode)
        {
            string sReturn = "";
            if (sZipCode.Length > 0)
            {
                string sFound = (from x in Class_PublicVar.listZipCode where x.郵遞區號.Equals(sZipCode.Left(3)) select x.鄉鎮市區).FirstOrDefault();
                if (sFound != null)
                {
                    sReturn = sFound.ToString();
                }
                return (sReturn.Trim().Length > 0);
            }
            return false;

        }

        /// <summary>
        /// Returns -1 and leaves the selection unchanged when the combo box is null or empty, the
        /// code is empty, no entry's code matches its first three characters, or no item starts
        /// with the found county. Otherwise it selects that item and returns its index.
        /// </summary>
        private int Seek_comboBox_縣市(ComboBox cb, string sZipCode)
        {
            string sSeekString = "";
            int iReturn = -1;
            if (cb == null || cb.Items.Count == 0)
            {
                return iReturn;
            }

            if (sZipCode.Length > 0)
            {
                string sFound = (from x in Class_PublicVar.listZipCode where x.郵遞區號.Equals(sZipCode.Left(3)) select x.縣市名稱).FirstOrDefault();
                if (sFound != null)
                {
                    sSeekString = sFound.ToString();
                }
                if (sSeekString.Trim().Length > 0)
                {
                    // FindString returns the first item that begins with the text,
                    // case-insensitively, so a longer item name that starts with the county also
                    // matches.
                    iReturn = cb.FindString(sSeekString);
                    if (iReturn != -1)
                    {
                        cb.SelectedIndex = iReturn;
                    }
                }
                else
                {
                    iReturn = -1;
                }
            }
            return iReturn;
        }

        /// <summary>
        /// Same flow as Seek_comboBox_縣市, but it selects the district of the first entry whose code
        /// matches the first three characters.
        /// </summary>
        private int Seek_comboBox_鄉鎮市區(ComboBox cb, string sZipCode)
        {
            string sSeekString = "";
            int iReturn = -1;
            if (cb == null || cb.Items.Count == 0)
            {
                return iReturn;
            }

            if (sZipCode.Length > 0)
            {
                string sFound = (from x in Class_PublicVar.listZipCode where x.郵遞區號.Equals(sZipCode.Left(3)) select x.鄉鎮市區).FirstOrDefault();
                if (sFound != null)
                {
                    sSeekString = sFound.ToString();
                }
                if (sSeekString.Trim().Length > 0)
                {
                    iReturn = cb.FindString(sSeekString);
                    if (iReturn != -1)
                    {
                        cb.SelectedIndex = iReturn;
                    }
                }
                else
                {
                    iReturn = -1;
                }
            }
            return iReturn;
        }

        private bool Check鄉鎮市區by縣市(string s縣市, string s鄉鎮市區, string sZipCode)
        {
            // All three must match one entry. The zip is trimmed and cut to three characters,
            // while the names are compared exactly.
            return Class_PublicVar.listZipCode.Any(x => x.縣市名稱.Equals(s縣市) && x.鄉鎮市區.Equals(s鄉鎮市區) && x.郵遞區號.Equals(sZipCode.Trim().Left(3)));

        }

        private bool Check鄉鎮市區by縣市(string s縣市, string s鄉鎮市區)
        {
            // True when any entry pairs this county with this district, whatever its code.
            return Class_PublicVar.listZipCode.Any(x => x.縣市名稱.Equals(s縣市) && x.鄉鎮市區.Equals(s鄉鎮市區));

        }


        private string Get郵遞區號(string s縣市, string s鄉鎮市區)
        {
            // FirstOrDefault returns null when no county and district pair matches, and "" is
            // returned then.
            return (from x in Class_PublicVar.listZipCode where x.縣市名稱.Equals(s縣市) && x.鄉鎮市區.Equals(s鄉鎮市區) select x.郵遞區號).FirstOrDefault() ?? "";
        }
        private string Get郵遞區號(string s完整地址)
        {
            // The county ends at the first marker found within the first three characters, as in
            // Get完整地址之縣市名稱, trying the markers in array order rather than by position in
            // the text. The first match wins.
            string[] sShi = new string[] { "縣", "市", "島", "臺" };
            // Markers are tried in array order, so "市" is found before "區" even when "區" comes
            // first in the text. Unlike Get完整地址之鄉鎮市區名稱, no position limit applies here.
            string[] sQZ = new string[] { "鄉", "鎮", "市", "區", "島", "臺" };
            string s縣市 = "";
            string s鄉鎮市區 = "";
            int iPos = -1;
            for (int i = 0; i < sShi.Count(); i++)
            {
                iPos = s完整地址.IndexOf(sShi[i]);
                if (iPos != -1 && iPos < 3)
                {
                    s縣市 = s完整地址.Left(iPos + 1);
                    break;
                }
            }

            if (s縣市 == "")
            {
                return "";
            }

            // The rest of the text starts just after the county marker. For example, "甲乙市丙丁區戊路"
            // gives the county "甲乙市" and the rest "丙丁區戊路", from which "區" at index 2 gives "丙丁區".
            string s縣市被截掉 = s完整地址.Mid(iPos + 1);

            int iPos2 = -1;
            for (int i = 0; i < sQZ.Count(); i++)
            {
                iPos2 = s縣市被截掉.IndexOf(sQZ[i]);
                if (iPos2 != -1)
                {
                    s鄉鎮市區 = s縣市被截掉.Left(iPos2 + 1);
                    break;
                }
            }
            if (s鄉鎮市區 == "")
            {
                return "";
            }
            // Matching uses Contains in both directions of the split text, so the first list entry
            // whose names fall inside the extracted parts is returned, or "" when none does.
            return (from x in Class_PublicVar.listZipCode where s縣市.Contains(x.縣市名稱) && s鄉鎮市區.Contains(x.鄉鎮市區) select x.郵遞區號).FirstOrDefault() ?? "";
        }


        private string Get完整地址之縣市名稱(string s完整地址)
        {
            // A marker counts only at index 0 to 2, so the county is at most three characters. ""
            // is returned when no marker fits. For example, "甲乙市丙丁區" finds "市" at index 2 and
            // gives "甲乙市".
            string[] sShi = new string[] { "縣", "市", "島", "臺" };
            string s縣市 = "";
            int i縣 = -1;
            for (int i = 0; i < sShi.Count(); i++)
            {
                i縣 = s完整地址.IndexOf(sShi[i]);
                if (i縣 != -1 && i縣 < 3)
                {
                    s縣市 = s完整地址.Left(i縣 + 1);
                    break;
                }
            }
            return s縣市;
        }

        /// <summary>
        /// Uses the same county rule as Get完整地址之縣市名稱, then looks for a district marker in what
        /// follows. "" is returned when either part is missing.
        /// </summary>
        private string Get完整地址之鄉鎮市區名稱(string s完整地址)
        {
            string[] sShi = new string[] { "縣", "市", "島", "臺" };
            string[] sQZ = new string[] { "鄉", "鎮", "市", "區", "島", "臺" };
            string s縣市 = "";
            string s鄉鎮市區 = "";
            int i縣 = -1;
            for (int i = 0; i < sShi.Count(); i++)
            {
                i縣 = s完整地址.IndexOf(sShi[i]);
                if (i縣 != -1 && i縣 < 3)
                {
                    s縣市 = s完整地址.Left(i縣 + 1);
                    break;
                }
            }

            if (s縣市 == "")
            {
                return "";
            }

            string s縣市被截掉 = s完整地址.Mid(i縣 + 1);

            for (int i = 0; i < sQZ.Count(); i++)
            {
                int i郷 = s縣市被截掉.IndexOf(sQZ[i]);
                // The district marker must be at index 0 to 3 of the rest, so the district is at
                // most four characters. For example, "丙丁區戊路" gives "丙丁區".
                if (i郷 != -1 && i郷 < 4)
                {
                    s鄉鎮市區 = s縣市被截掉.Left(i郷 + 1);
                    break;
                }
            }
            return s鄉鎮市區;
        }

        private string Get完整地址之街路名稱(string s完整地址)
        {
            //去除縣市 鄉鎮市區之後的字串中找街或路
            string[] sStr = new string[] { "街", "路" };
            string s街路 = "";
            string s縣市 = Get完整地址之縣市名稱(s完整地址);
            string s鄉鎮市區 = Get完整地址之鄉鎮市區名稱(s完整地址);

            // Each part starts what the earlier parts leave, so their length is cut off the
            // front; a part not found is empty and cuts nothing.
            string s縣市被截掉 = s完整地址.Mid((s縣市 + s鄉鎮市區).Length);

            // "街" is tried before "路", so text containing both is cut through the first "街" even
            // if "路" comes earlier. For example, "戊路12號" gives "戊路", and "" is returned when
            // neither marker appears.
            for (int i = 0; i < sStr.Count(); i++)
            {
                int i街 = s縣市被截掉.IndexOf(sStr[i]);
                if (i街 != -1)
                {
                    s街路 = s縣市被截掉.Left(i街 + 1);
                    break;
                }
            }
            return s街路; 
        }

        private string Get完整地址之巷名稱(string s完整地址)
        {
            //去除縣市 鄉鎮市區 街路之後 的字串中 找巷
            string[] sStr = new string[] { "巷" };
            string s巷 = "";
            string s縣市 = Get完整地址之縣市名稱(s完整地址);
            string s鄉鎮市區 = Get完整地址之鄉鎮市區名稱(s完整地址);
            string s街路 = Get完整地址之街路名稱(s完整地址);

            // Each later part is found by cutting off all earlier parts. This chain recomputes them
            // and depends on each one's extraction.
            string s縣市被截掉 = s完整地址.Mid((s縣市 + s鄉鎮市區 + s街路).Length);

            // Cuts through the first "巷" anywhere in what is left after county, district and
            // street. Without one the lane is "", and later parts are cut by nothing for it.
            for (int i = 0; i < sStr.Count(); i++)
            {
                int i巷 = s縣市被截掉.IndexOf(sStr[i]);
                if (i巷 != -1)
                {
                    s巷 = s縣市被截掉.Left(i巷 + 1);
                    break;
                }
            }
            return s巷;
        }

        private string Get完整地址之弄名稱(string s完整地址)
        {
            //去除縣市 鄉鎮市區 街路 巷之後 的字串中 找弄
            string[] sStr = new string[] { "弄" };
            string s弄 = "";
            string s縣市 = Get完整地址之縣市名稱(s完整地址);
            string s鄉鎮市區 = Get完整地址之鄉鎮市區名稱(s完整地址);
            string s街路 = Get完整地址之街路名稱(s完整地址);
            string s巷 = Get完整地址之巷名稱(s完整地址);

            string s縣市被截掉 = s完整地址.Mid((s縣市 + s鄉鎮市區 + s街路 + s巷).Length);

            // Cuts through the first "弄" in what is left after county, district, street and lane,
            // or gives "" when there is none.
            for (int i = 0; i < sStr.Count(); i++)
            {
                int i弄 = s縣市被截掉.IndexOf(sStr[i]);
                if (i弄 != -1)
                {
                    s弄 = s縣市被截掉.Left(i弄 + 1);
                    break;
                }
            }
            return s弄;
        }

        private string Get完整地址之號值(string s完整地址)
        {
            //去除縣市 鄉鎮市區 街路 巷 弄之後 的字串中 找號
            string[] sStr = new string[] { "號" };
            string s號值 = "";
            string s縣市 = Get完整地址之縣市名稱(s完整地址);
            string s鄉鎮市區 = Get完整地址之鄉鎮市區名稱(s完整地址);
            string s街路 = Get完整地址之街路名稱(s完整地址);
            string s巷 = Get完整地址之巷名稱(s完整地址);
            string s弄 = Get完整地址之弄名稱(s完整地址);

            string s縣市被截掉 = s完整地址.Mid((s縣市 + s鄉鎮市區 + s街路 + s巷 + s弄).Length);

            // The result keeps the "號" character. For example, the rest "12之3號5樓" gives "12之3號".
            // With no "號" the result is "".
            for (int i = 0; i < sStr.Count(); i++)
            {
                int i號 = s縣市被截掉.IndexOf(sStr[i]);
                if (i號 != -1)
                {
                    s號值 = s縣市被截掉.Left(i號 + 1);
                    break;
                }
            }
            return s號值;
        }

        private string Get完整地址的號(string s完整地址)
        {
            string[] sStr = new string[] { "-", "－", "之" };
            // Every "號" is removed before splitting, and an address without a number value gives
            // "".
            string s號值 = Get完整地址之號值(s完整地址).Replace("號","");
            string s號 = s號值;

            for (int i = 0; i < sStr.Count(); i++)
            {
                int i號 = s號值.IndexOf(sStr[i]);
                if (i號 != -1)
                {
                    // Keeps the main number before the first "-", full-width "－" or "之". Example:
                    // "12之3" gives "12". With no separator the whole number is kept.
                    s號 = s號值.Left(i號);
                    break;
                }
            }
            return s號;
        }

        private string Get完整地址的之號(string s完整地址)
        {
            string[] sStr = new string[] { "-", "－","之"};
            string s之號 = "";
            // With no separator the result is "", so an address like "12號" has an empty secondary
            // number.
            string s號值 = Get完整地址之號值(s完整地址).Replace("號", "");

            for (int i = 0; i < sStr.Count(); i++)
            {
                int i之號 = s號值.IndexOf(sStr[i]);
                if (i之號 != -1)
                {
                    // Skips the one-character separator. Example: "12之3" gives "3" here.
                    s之號 = s號值.Mid(i之號+1);
                    break;
                }
            }
            return s之號;
        }


        private string Get鄉鎮市區(string sZipCode)
        {
            // Unlike the helpers above, the whole zip code must equal the entry's code, not just
            // its first three characters. "" is returned when nothing matches.
            return (from x in Class_PublicVar.listZipCode where x.郵遞區號.Equals(sZipCode) select x.鄉鎮市區).FirstOrDefault() ?? "";
        }

        private string Get縣市名稱(string sZipCode)
        {
            // Exact match on the full code, as in Get鄉鎮市區. "" is returned when nothing matches.
            return (from x in Class_PublicVar.listZipCode where x.郵遞區號.Equals(sZipCode) select x.縣市名稱).FirstOrDefault() ?? "";
        }

        #endregion

        #region Function Set廠商資格


        private void Null廠商資格()
        {
            // bIsLoad stays true until the end so that all the control writes below happen as a
            // load, and bChange資格 and bIsGet商業司 are reset.
            bIsLoad = true;
            bChange資格 = false;
            bIsGet商業司 = false;
            textBox_Y廠商統編.Text = "";
            textBox_Y廠商全名.Text = "";
            textBox_Y英文名稱.Text = "";
            textBox_Y簡稱.Text = "";
            textBox_Y負責人.Text = "";
            textBox_Y匯款銀行名稱.Text = "";
            textBox_Y匯款銀行帳號.Text = "";
            radioButton_Y中小企業_是.Checked = false;
            radioButton_Y中小企業_否.Checked = false;
            radioButton_Y總人數逾百_是.Checked = false;
            radioButton_Y總人數逾百_否.Checked = false;
            // Both radio buttons of each pair are unchecked just above, so both dependent panels
            // end up disabled.
            panel_總人數逾百_是.Enabled = radioButton_Y總人數逾百_是.Checked;
            // The numeric boxes get "0" rather than "", so their later int parsing in Get廠商資格 sees
            // a number.
            textBox_Y目前總人數.Text = (0).ToString();
            textBox_Y身心障礙人數.Text = (0).ToString();
            textBox_Y原住民人數.Text = (0).ToString();
            panel_是否為中小企業_否.Enabled = radioButton_Y中小企業_否.Checked;
            textBox_Y非中小分包項目一.Text = "";
            textBox_Y非中小分包金額一.Text = (0).ToString();
            textBox_Y非中小分包項目二.Text = "";
            textBox_Y非中小分包金額二.Text = (0).ToString();
            textBox_Y非中小分包合計金額.Text = (0).ToString();
            textBox_Y授權參標人.Text = "";
            textBox_Y授權參標人手機.Text = "";
            textBox_Y授權參標人EMail.Text = "";
            textBox_Y連絡人.Text = "";
            textBox_Y連絡人手機.Text = "";
            textBox_Y連絡人EMail.Text = "";
            textBox_Y電話區碼.Text = "";
            textBox_Y電話.Text = "";
            textBox_Y電話分機.Text = "";
            textBox_Y傳真區碼.Text = "";
            textBox_Y傳真.Text = "";
            textBox_Y郵遞區號.Text = "";
            textBox_Y公司地址.Text = "";
            // The 押標金 radio group is cleared before Set押標金Def選項(true) is applied, and the payment
            // text boxes are emptied after it.
            panel_押標金輸入.ClearRadioButtonSelect();
            Set押標金Def選項(true);

            textBox_YA國軍財務處.Text = "";
            textBox_YA國軍財務處編號.Text = "";
            textBox_YA本行支票.Text = "";
            textBox_YA本行支票號碼.Text = "";
            textBox_YA郵政匯票.Text = "";
            textBox_YA郵政匯票號碼.Text = "";
            textBox_YA其他文件.Text = "";

            label_Y資格存檔OK.Visible = false;
            // Get廠商資格 derives 是否已列印資格表 from this label, so clearing it means the record reads as
            // not printed.
            label_prt資格列印序號.Text = "";

            bIsLoad = false;
        }

        private void Show廠商資格()
        {
            // The form is always cleared first. A blank 統編 leaves it in that cleared state.
            Null廠商資格();
            if (Class_PublicVar.BaseSuppEntity.廠商統編.IsNullOrWhiteSpace())
            {
                return;
            }
            bIsLoad = true;

            SuppEntity Entity = Class_PublicVar.BaseSuppEntity;

            textBox_Y廠商統編.Text = Entity.廠商統編;
            textBox_Y廠商全名.Text = Entity.廠商中文全名;
            textBox_Y英文名稱.Text = Entity.廠商英文名稱;
            textBox_Y簡稱.Text = Entity.廠商簡稱;
            textBox_Y負責人.Text = Entity.負責人;
            textBox_Y匯款銀行名稱.Text = Entity.匯款銀行名稱;
            textBox_Y匯款銀行帳號.Text = Entity.匯款銀行帳號;


            // Only the stored category's radio is checked and its boxes are enabled and writable.
            // 押標金類別 none, or any other value, leaves the cleared state.
            switch (Entity.押標金類別)
            {
                case Enum押標金類別.國軍財務處繳款:
                    radioButton_YA國軍財務處.Checked = true;
                    textBox_YA國軍財務處.Enabled = true;
                    textBox_YA國軍財務處編號.Enabled = true;
                    textBox_YA國軍財務處.ReadOnly = false;
                    textBox_YA國軍財務處編號.ReadOnly = false;
                    textBox_YA國軍財務處.Text = Entity.押標金支付單位;
                    textBox_YA國軍財務處編號.Text = Entity.押標金支付票據號碼;
                    break;
                case Enum押標金類別.行庫支票:
                    radioButton_YA本行支票.Checked = true;
                    textBox_YA本行支票.Enabled = true;
                    textBox_YA本行支票號碼.Enabled = true;
                    textBox_YA本行支票.ReadOnly = false;
                    textBox_YA本行支票號碼.ReadOnly = false;
                    textBox_YA本行支票.Text = Entity.押標金支付單位;
                    textBox_YA本行支票號碼.Text = Entity.押標金支付票據號碼;
                    break;
                case Enum押標金類別.郵政匯票:
                    radioButton_YA郵政匯票.Checked = true;
                    textBox_YA郵政匯票.Enabled = true;
                    textBox_YA郵政匯票號碼.Enabled = true;
                    textBox_YA郵政匯票.ReadOnly = false;
                    textBox_YA郵政匯票號碼.ReadOnly = false;
                    textBox_YA郵政匯票.Text = Entity.押標金支付單位;
                    textBox_YA郵政匯票號碼.Text = Entity.押標金支付票據號碼;
                    break;
                // The 其他 category has a single document box, which holds 押標金支付單位. No number is
                // shown.
                case Enum押標金類別.其他:
                    radioButton_YA其他.Checked = true;
                    textBox_YA其他文件.Enabled = true;
                    textBox_YA其他文件.ReadOnly = false;
                    textBox_YA其他文件.Text = Entity.押標金支付單位;
                    break;
            }

            // "1" checks 是 and "0" checks 否. A blank or any other value leaves both unchecked.
            if (Entity.是否為中小企業.Trim().Length > 0)
            {
                radioButton_Y中小企業_是.Checked = Entity.是否為中小企業.Equals("1");
                radioButton_Y中小企業_否.Checked = Entity.是否為中小企業.Equals("0");
            }

            if (Entity.員工人數否逾百.Trim().Length > 0)
            {
                radioButton_Y總人數逾百_是.Checked = Entity.員工人數否逾百.Equals("1");
                radioButton_Y總人數逾百_否.Checked = Entity.員工人數否逾百.Equals("0");
            }
            // The panels follow the radios set just above, so this must come after them.
            panel_總人數逾百_是.Enabled = radioButton_Y總人數逾百_是.Checked;
            textBox_Y目前總人數.Text = Entity.員工總數.ToString();
            textBox_Y身心障礙人數.Text = Entity.屬身心障礙人數.ToString();
            textBox_Y原住民人數.Text = Entity.原住民人數.ToString();
            panel_是否為中小企業_否.Enabled = radioButton_Y中小企業_否.Checked;
            // The subcontract fields are loaded only for a non-SME vendor. Otherwise they keep the
            // zeros from Null廠商資格.
            if (radioButton_Y中小企業_否.Checked)
            {
                textBox_Y非中小分包項目一.Text = Entity.非中小分包項目一;
                textBox_Y非中小分包金額一.Text = Entity.非中小分包金額一.ToString();
                textBox_Y非中小分包項目二.Text = Entity.非中小分包項目二;
                textBox_Y非中小分包金額二.Text = Entity.非中小分包金額二.ToString();
                textBox_Y非中小分包合計金額.Text = Entity.非中小分包合計金額.ToString();
            }

            textBox_Y授權參標人.Text = Entity.授權參標人;
            textBox_Y授權參標人手機.Text = Entity.授權參標人手機;
            textBox_Y授權參標人EMail.Text = Entity.授權參標人EMail;
            textBox_Y連絡人.Text = Entity.連絡人;
            textBox_Y連絡人手機.Text = Entity.連絡人手機;
            textBox_Y連絡人EMail.Text = Entity.連絡人EMail;
            // Get廠商資格 stores 區碼 + "-" + 號碼. The number here is the stored value with the area code
            // and its dash removed, so with area code "02" a stored "02-1234567" gives "1234567".
            textBox_Y電話區碼.Text = (Entity.電話.Replace(" ", "")).StringLeft("-", 0);
            textBox_Y電話.Text = Entity.電話.Replace(textBox_Y電話區碼.Text + "-", "");
            textBox_Y電話分機.Text = Entity.電話分機;
            textBox_Y傳真區碼.Text = (Entity.傳真.Replace(" ", "")).StringLeft("-", 0);
            textBox_Y傳真.Text = Entity.傳真.Replace(textBox_Y傳真區碼.Text + "-", "");
            textBox_Y郵遞區號.Text = Entity.郵遞區號;
            textBox_Y公司地址.Text = Entity.地址;

            // Any nonzero 地址輸入方式 locks the full name, 負責人 and address boxes and sets bIsGet商業司.
            // Get廠商資格 writes the mode back from that flag, so it survives a save.
            if (Entity.地址輸入方式 == 0)
            {
                bIsGet商業司 = false;
                textBox_Y廠商全名.Enabled = true;
                textBox_Y負責人.Enabled = true;
                textBox_Y公司地址.Enabled = true;
            }
            else
            {
                bIsGet商業司 = true;
                textBox_Y廠商全名.Enabled = false;
                textBox_Y負責人.Enabled = false;
                textBox_Y公司地址.Enabled = false;

            }
            label_Y資格存檔OK.Visible = false;
            // Restoring the print serial keeps 是否已列印資格表 true on the next Get廠商資格 when the record
            // was printed.
            label_prt資格列印序號.Text = Entity.列印資格驗證序號;
            bChange資格 = false;
            bIsLoad = false;
        }

        private void Get廠商資格(SuppEntity Entity)
        {
            // Writes every field of the given entity from the controls, trimming most text. It
            // does not touch Class_PublicVar.BaseSuppEntity unless that is the entity passed.
            Entity.廠商統編 = textBox_Y廠商統編.Text.Trim();
            Entity.廠商中文全名 = textBox_Y廠商全名.Text.Trim();
            Entity.廠商英文名稱 = textBox_Y英文名稱.Text.Trim();
            Entity.廠商簡稱 = textBox_Y簡稱.Text.Trim();
            Entity.負責人 = textBox_Y負責人.Text.Trim();
            Entity.匯款銀行名稱 = textBox_Y匯款銀行名稱.Text.Trim();
            Entity.匯款銀行帳號 = textBox_Y匯款銀行帳號.Text.Trim();

            // These are independent checks. If none is checked, the entity keeps its previous 押標金
            // values, and if several were checked the last one wins.
            if (radioButton_YA國軍財務處.Checked)
            {
                Entity.押標金類別 = Enum押標金類別.國軍財務處繳款;
                Entity.押標金支付單位 = textBox_YA國軍財務處.Text;
                Entity.押標金支付票據號碼 = textBox_YA國軍財務處編號.Text;
            }
            if (radioButton_YA本行支票.Checked)
            {
                Entity.押標金類別 = Enum押標金類別.行庫支票;
                Entity.押標金支付單位 = textBox_YA本行支票.Text;
                Entity.押標金支付票據號碼 = textBox_YA本行支票號碼.Text;
            }
            if (radioButton_YA郵政匯票.Checked)
            {
                Entity.押標金類別 = Enum押標金類別.郵政匯票;
                Entity.押標金支付單位 = textBox_YA郵政匯票.Text;
                Entity.押標金支付票據號碼 = textBox_YA郵政匯票號碼.Text;
            }
            if (radioButton_YA其他.Checked)
            {
                Entity.押標金類別 = Enum押標金類別.其他;
                Entity.押標金支付單位 = textBox_YA其他文件.Text;
                // The 其他 category stores no number, which Get廠商資格Err accepts for that category
                // only.
                Entity.押標金支付票據號碼 = "";
            }

            // An unchecked 是 gives "0" even when 否 is unchecked too, so an entity built here
            // always has "0" or "1" in both flags.
            Entity.是否為中小企業 = radioButton_Y中小企業_是.Checked ? "1" : "0";
            Entity.員工人數否逾百 = radioButton_Y總人數逾百_是.Checked ? "1" : "0";
            // PadLeft(1, '0') turns an empty box into "0". Text that is not a whole number makes
            // int.Parse throw FormatException.
            Entity.員工總數 = int.Parse(textBox_Y目前總人數.Text.Trim().PadLeft(1, '0'));
            Entity.屬身心障礙人數 = int.Parse(textBox_Y身心障礙人數.Text.Trim().PadLeft(1, '0'));
            Entity.原住民人數 = int.Parse(textBox_Y原住民人數.Text.Trim().PadLeft(1, '0'));
            // The subcontract fields are written only when the vendor is not an SME. Otherwise the
            // entity keeps whatever it held.
            if (Entity.是否為中小企業.Equals("0"))
            {
                Entity.非中小分包項目一 = textBox_Y非中小分包項目一.Text;
                Entity.非中小分包金額一 = textBox_Y非中小分包金額一.Text.ToInt();
                Entity.非中小分包項目二 = textBox_Y非中小分包項目二.Text;
                Entity.非中小分包金額二 = textBox_Y非中小分包金額二.Text.ToInt();
                Entity.非中小分包合計金額 = textBox_Y非中小分包合計金額.Text.ToInt();
            }

            Entity.授權參標人 = textBox_Y授權參標人.Text.Trim();
            // GetmaskText removes the "-" mask characters, so mobile numbers are stored as digits
            // only.
            Entity.授權參標人手機 = GetmaskText(textBox_Y授權參標人手機.Text.Trim(), "-");
            Entity.授權參標人EMail = textBox_Y授權參標人EMail.Text.Trim();
            Entity.連絡人 = textBox_Y連絡人.Text.Trim();
            Entity.連絡人手機 =GetmaskText(textBox_Y連絡人手機.Text.Trim(), "-");
            Entity.連絡人EMail = textBox_Y連絡人EMail.Text.Trim();
            // Two empty boxes store "-". Get廠商資格Err splits that into two blank parts and reports
            // the phone as missing.
            Entity.電話 = textBox_Y電話區碼.Text.Trim() + "-" + textBox_Y電話.Text.Trim();
            Entity.電話分機 = textBox_Y電話分機.Text.Trim();
            Entity.傳真 = textBox_Y傳真區碼.Text.Trim() + "-" + textBox_Y傳真.Text.Trim(); ;
            Entity.郵遞區號 = textBox_Y郵遞區號.Text.Trim();
            Entity.地址輸入方式 = (bIsGet商業司 ? 1 : 0);//  1 from local DataBase 商業司地址
            Entity.地址 = textBox_Y公司地址.Text.Trim();
            if (Entity.地址輸入方式 == 0)
            {
                Entity.驗證地址 = Entity.地址;
            }
            else
            {
                
                // For 商業司 addresses the verification address is cut after the last "號". Assuming
                // StringReverse reverses the text, "…12號3樓" reversed has "號" at index 2, and
                // Left(Length - 2) drops "3樓". Without any "號" the whole address is used.
                int i = Entity.地址.StringReverse().IndexOf("號");
                if (i != -1)
                {
                    Entity.驗證地址 = Entity.地址.Left(Entity.地址.Length - i);
                }
                else
                {
                    Entity.驗證地址 = Entity.地址;
                }
            }

            Entity.列印資格驗證序號 = label_prt資格列印序號.Text;
            // The printed flag comes only from the serial label being non-blank.
            Entity.是否已列印資格表 = (label_prt資格列印序號.Text.IsNullOrWhiteSpace()) ? false : true;
            // The data version is taken from the first listVer entry. First throws
            // InvalidOperationException when that list is empty.
            Entity.資料版次 = Class_PublicVar.listVer.First().資料版次;

        }


        #endregion





        #region Check廠商資格     
        private void button_資格審查表列印_Click(object sender, EventArgs e)
        {
            // Errors are shown but no success message, and the tab is not switched. A result of 0,
            // meaning errors or no record, stops the print.
            if (CheckDataSetSupp廠商資格(false, true, false) == 0)
            {
                return; 
            }
            
            if (Class_PublicVar.BaseSuppEntity.廠商統編.IsNullOrWhiteSpace())
            {
                return;
            }

            // The record is marked printed and saved before the report is built, so the printed
            // state is stored even if the viewer is then closed.
            Class_PublicVar.BaseSuppEntity.SetThis資格IsPrint(Class_PublicVar.BaseSuppEntity.廠商統編);
            updateDSXml廠商資格Only();

            // The report header takes the first three characters of today's date as
            // ToTaiwanDateString formats it.
            Class_Report_案號 clDataCaseNo = new Class_Report_案號(Class_PublicVar.strTitleNo, Class_PublicVar.strTitleName, DateTimeExtensions.ToTaiwanDateString(DateTime.Now).Left(3));
            Class_Report_資格表 cl資格表 = new Class_Report_資格表();
            cl資格表.setThis(Class_PublicVar.BaseSuppEntity);

            // The data set names pair with the tables by position: 案號 first, then 資格表. Both lists
            // must keep the same order.
            List<string> listDataSetName = new List<string>() { "DataSet_案號", "DataSet_資格表" };
            List<System.Data.DataTable> listDataTable = new List<System.Data.DataTable>() { clDataCaseNo.ToDataTable() };
            listDataTable.Add(cl資格表.ToDataTable());
            // The viewer is shown modally with Excel and Word export turned off, and it is
            // disposed when the dialog closes.
            using (Form_ReportViewer fView = new Form_ReportViewer(Path.Combine(Class_PublicVar.strDataPath, "Report_資格.rdlc"), listDataSetName, listDataTable))


            {
                fView._DisableExcelExport = true;
                fView._DisableWordExport = true;
                fView.ShowDialog(this);

            }
            // Runs after the dialog closes, so the summary print button reflects the state after
            // this print.
            button_申請品項總表列印.Enabled = Check檢測投標資料();

        }

        private bool Check廠商資格MustHaveValues(bool ShowMessage = true)
        {
            string sMessage = "";
            // The message is discarded, and only the pass or fail result is returned.
            return Check廠商資格MustHaveValues(out sMessage, ShowMessage);
        }

        private bool Check廠商資格MustHaveValues(out string sMessage, bool ShowMessage)
        {
            // 以畫面目前的輸入值檢查 (尚未存入資料).
            SuppEntity wkSupp = new SuppEntity();
            // A fresh entity is filled, so the check uses the current screen values and leaves
            // BaseSuppEntity unchanged.
            Get廠商資格(wkSupp);
            sMessage = Get廠商資格Err(wkSupp);
            if (ShowMessage && sMessage.Length > 0)
            {
                MessageBox.Show(this, sMessage, "必須輸入資料");
            }
            return sMessage.Length == 0;
        }

        /// <summary>
        /// 檢查廠商資格
        /// 回傳
        /// 0: 有錯誤或無資格資料 1: 已檢查完成 2: 尚未列印
        /// </summary>
        private int CheckDataSetSupp廠商資格(bool OKShowMsg = true, bool ErrShowMsg = true, bool changeToErrorTabpage = false)
        {
            string returnMsg;
            // checkPrint is false here, so this overload returns only 0 or 1, never 2.
            return CheckDataSetSupp廠商資格(out returnMsg, OKShowMsg, ErrShowMsg, changeToErrorTabpage, false);
        }

        /// <summary>
        /// Returns 0 with the default message when there is no qualification record, or 0 with a
        /// headed error list. It returns 2 when checkPrint is set and a valid record has not been
        /// printed, and 1 otherwise.
        /// </summary>
        private int CheckDataSetSupp廠商資格(out string ErrorMsg, bool OKShowMsg, bool ErrShowMsg, bool changeToErrorTabpage, bool checkPrint)
        {
            int XReturn = 0;
            ErrorMsg = "沒有資格資料建立有誤!!";
            if (Class_PublicVar.GetSupp資格Count() > 0)
            {
                ErrorMsg = Get廠商資格Err(Class_PublicVar.BaseSuppEntity);
                XReturn = 1;
                if (ErrorMsg.Length > 0)
                {
                    ErrorMsg = $@"==========[   檢查結果   ]=========={Environment.NewLine}{ErrorMsg}";
                    XReturn = 0;
                }
                else if (checkPrint && !Class_PublicVar.BaseSuppEntity.是否已列印資格表)
                {
                    ErrorMsg = $@"[1] 資格審查表列印: 尚未列印{Environment.NewLine}";
                    XReturn = 2;
                }
            }

            // A result of 2 also has a message, so it is shown like an error. The success box
            // appears only when the message is empty, which means a result of 1.
            if (ErrorMsg.Length > 0 && ErrShowMsg)
            {
                if (changeToErrorTabpage)
                {
                    tabControl_Main.SelectedTab = tabPage_投標資格資料;
                }
                MessageBox.Show(this, ErrorMsg, "必須輸入資料");
            }
            else if (ErrorMsg.Length == 0 && OKShowMsg)
            {
                MessageBox.Show(this, "投標資格必要的檢查成功!!", "檢查訊息");
            }
            return XReturn;
        }

        /// <summary>列出廠商資格未輸入或有誤的欄位, 沒有錯誤時回傳空字串.</summary>
        private string Get廠商資格Err(SuppEntity dr)
        {
            // Each problem found adds a line numbered by errIdx from 1, in the order of the checks
            // below. An empty result means the entity passes.
            string HasMustStr = $@": 必須輸入, 請檢查!!{Environment.NewLine}";
            string HasMustSelectStr = $@": 必須選擇, 請檢查!!{Environment.NewLine}";
            string HasMust數字Str = $@": 必須輸入正確值, 請檢查!!{Environment.NewLine}";
            string ErrStr = "";
            int errIdx = 1;
            // The 統編 format is checked by ClassSystemModel.Check公司統編 only when a value is present,
            // so a blank one gets only the required-field message.
            if (dr.廠商統編.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 廠商統編{HasMustStr}"; }
            else if (!new ClassSystemModel().Check公司統編(dr.廠商統編)) { ErrStr += $@"[{errIdx++}] 廠商統編 {dr.廠商統編}{HasMust數字Str}"; }
            if (dr.廠商中文全名.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 廠商全名{HasMustStr}"; }
            if (dr.負責人.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 負責人{HasMustStr}"; }
            if (dr.匯款銀行名稱.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 匯款銀行名稱{HasMustStr}"; }
            if (dr.匯款銀行帳號.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 匯款銀行帳號{HasMustStr}"; }

            // Once a category is chosen, the payment unit is always required. The number is
            // required for every category except 其他.
            if (dr.押標金類別 == Enum押標金類別.none) { ErrStr += $@"[{errIdx++}] 押標金繳納方式{HasMustSelectStr}"; }
            else
            {
                if (dr.押標金支付單位.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 押標金{(dr.押標金類別 == Enum押標金類別.其他 ? "其他文件" : "支付單位")}{HasMustStr}"; }
                if (dr.押標金類別 != Enum押標金類別.其他 && dr.押標金支付票據號碼.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 押標金票據號碼{HasMustStr}"; }
            }

            if (dr.是否為中小企業.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 是否為中小企業{HasMustSelectStr}"; }
            // When over 100 is "1", 員工總數 must be above zero.
            if (dr.員工人數否逾百.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 員工總人數是否逾100人{HasMustSelectStr}"; }
            else if (dr.員工人數否逾百.Equals("1") && dr.員工總數 <= 0) { ErrStr += $@"[{errIdx++}] 目前總人數{HasMustStr}"; }

            if (dr.授權參標人.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 授權參標人{HasMustStr}"; }
            if (dr.授權參標人手機.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 授權參標人手機{HasMustStr}"; }
            if (dr.授權參標人EMail.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 授權參標人E-Mail{HasMustStr}"; }
            if (dr.連絡人.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 連絡人{HasMustStr}"; }
            if (dr.連絡人手機.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 連絡人手機{HasMustStr}"; }
            if (dr.連絡人EMail.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 連絡人E-Mail{HasMustStr}"; }

            // 電話存為 區碼-號碼, 兩者都必須輸入.
            string[] str電話 = (dr.電話 ?? "").Split('-');
            // Only the first two pieces are checked, so extra dashes pass as long as the area code
            // and number are both non-blank.
            if (str電話.Length < 2 || str電話[0].IsNullOrWhiteSpace() || str電話[1].IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 電話(含區碼){HasMustStr}"; }
            // The code must resolve by its first three characters to a county in listZipCode, as
            // in Check_郵遞區號_縣市.
            if (dr.郵遞區號.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 郵遞區號{HasMustStr}"; }
            else if (!Check_郵遞區號_縣市(dr.郵遞區號.Trim())) { ErrStr += $@"[{errIdx++}] 郵遞區號 {dr.郵遞區號}{HasMust數字Str}"; }
            if (dr.地址.IsNullOrWhiteSpace()) { ErrStr += $@"[{errIdx++}] 公司地址{HasMustStr}"; }
            return ErrStr;
        }

        /// <summary>去除遮罩字元 (如手機號碼的 "-") 後的輸入值.</summary>
        private string GetmaskText(string text, string mask)
        {
            // Null text is treated as empty, and every occurrence of the mask is removed before
            // trimming.
            return (text ?? "").Replace(mask, "").Trim();
        }

        //資格資料檢核
        private void button_資格資料檢核_Click(object sender, EventArgs e)
        {
            // The qualification data is saved first, and SaveXML runs when bIsSaveXml is false, so
            // the check below reads the saved record rather than the screen.
            Save廠商資格();
            if (!bIsSaveXml)
            {
                SaveXML();
            }

            // 檢核成功後進入規格輸入.
            if (CheckDataSetSupp廠商資格(true, true, false) != 0)
            {
                tabControl_Main.SelectedTab = tabPage_投標規格資料;
            }
        }

        //連絡人同授權參標人
        private void button_Y同授權參標人_Click(object sender, EventArgs e)
        {
            // Copies name, mobile and e-mail from the authorized bidder to the contact, then marks
            // the qualification as changed and calls updateXml資格(true).
            textBox_Y連絡人.Text = textBox_Y授權參標人.Text;
            textBox_Y連絡人手機.Text = textBox_Y授權參標人手機.Text;
            textBox_Y連絡人EMail.Text = textBox_Y授權參標人EMail.Text;
            bChange資格 = true;
            updateXml資格(true);
        }
        #endregion
    }
}

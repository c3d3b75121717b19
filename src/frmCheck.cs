/*
 * Compares the class and id names used in an HTML or PHP page with those defined in a Less or CSS
 * file and in the BootStrap and AweSome files, and lists the names that have no counterpart. The
 * four file paths come from dialogs. btnCheck_Click fills lbCss and lbID with "line : name"
 * entries, through checkCssLV2 by default or checkCssLV1 when the hidden cbLV is checked; rdIndex
 * and rdCss choose which side is checked against the other. The remove methods read those entries
 * back and write the page without the listed names to removeCss.txt, and btnRemveLink_Click writes
 * the page with its href values replaced to removeLinks.txt. Most text goes through removeSpace,
 * which leaves its output in the shared result field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace checkcss
{
    public partial class frmCheck : Form
    {
        /// <summary>
        /// Cached sections of the BootStrap and AweSome files for checkCssLV1. They are reloaded
        /// only while one of them is empty, and frmCheck_Load empties them, so a file chosen later
        /// is read again only after Reset.
        /// </summary>
        String strBootstrap = "";
        String strAwesome = "";
        /// <summary>
        /// Matches a class attribute in any letter case, with optional blanks around "=" and a
        /// quoted value of letters, digits, "_", "/", "-", spaces and tabs. getNameCss cuts the
        /// name list out of the match by using the length of keyClass.
        /// </summary>
        const String regexClass = "(c|C)+(l|L)+(a|A)+(s|S)+(s|S)[ \t]*=[ \t]*\"" + "[ \t]*([a-zA-Z0-9_/ /\t-])*" + "[ \t]*\"";
        /// <summary>
        /// The lookbehind rejects "id" that ends a longer word or a hyphenated name, so grid="x"
        /// and data-id="x" are not read as id attributes.
        /// </summary>
        const String regexID = "(?<![\\w-])(i|I)+(d|D)[ \t]*=[ \t]*\"" + "[ \t]*([a-zA-Z0-9_/ //\t-])*" + "[ \t]*\"";
        /// <summary>
        /// These lowercase keys serve getNameCss as a prefix length and removeName as a
        /// case-insensitive attribute pattern. Check compares them in upper case.
        /// </summary>
        const String keyClass = "class=\"";
        const String keyID = "id=\"";
        /// <summary>
        /// Used with the keys "." and "#" on the Less file. getNameCss drops the first character of
        /// each match, and it skips "#" matches that isColor accepts.
        /// </summary>
        const String regexCssClass = @"\.[a-zA-Z][a-zA-Z0-9-_]*";
        const String regexCssID = @"\#[a-zA-Z][a-zA-Z0-9-_]*";
        const String regexBootStrap = "html{[\\w\\W]*}";
        const String regexAweSome = "@font-face{[\\w\\W]*}";
        /// <summary>
        /// The value's character set includes '"', '=' and the newline but no space. A greedy match
        /// therefore ends at the last quote that can be reached before a space.
        /// </summary>
        const String regexHref = "href[ \t]*=[ \t]*\"[a-zA-Z0-9_=\"/\t/#\n://??/+/&/%/./,-]*\"";
        /// <summary>
        /// Output field of removeSpace, which returns nothing. Every caller reads this field right
        /// after the call, and the remove methods also pass their working line through it.
        /// </summary>
        String result = "";
        /// <summary>
        /// Tracks whether cbLV is shown, so that F12 in txtIndex_KeyDown can toggle it.
        /// </summary>
        Boolean isDisplay = false;
        public frmCheck()
        {
            InitializeComponent();
            // Hidden at start, so btnCheck_Click uses checkCssLV2 until F12 shows the box and it
            // is checked.
            cbLV.Hide();
            toolTip1.SetToolTip(this.rdIndex, "Check class-id in HTML ... is not exist in file CSS, LESS ");
            toolTip1.SetToolTip(this.rdCss, "Check class-id in CSS,LESS ... is not exist in file HTML");
        }
        /// <summary>
        /// Resets the lists, the caches and the button states. The chosen paths in the four text
        /// boxes stay as they are. btnReset_Click calls it, and so does btnCheck_Click when a check
        /// finds nothing.
        /// </summary>
        private void frmCheck_Load(object sender, EventArgs e)
        {
            lbCss.Items.Clear();
            lbID.Items.Clear();
            btnBootStrap.Enabled = true;
            btnAweSome.Enabled = true;
            btnLess.Enabled = true;
            btnIndex.Enabled = true;
            strBootstrap = "";
            strAwesome = "";
            result = "";
            rdCss.Enabled = true;
            rdIndex.Enabled = true;
            btnCheck.Enabled = true;
            btnRemove.Enabled = true;
            btnRemveLink.Enabled = true;
        }
        private void checkCssLV1()
        {
            // All four paths are required here, even though checkCssLV2 uses the BootStrap and
            // AweSome paths only in rdIndex mode.
            if (txtIndex.Text == "" || txtLess.Text == "" || txtAweSome.Text == "" || txtBootStrap.Text == "")
            {
                MessageBox.Show("Index(html), Less(css), AweSome(icon), BootStrap is not chose.");
                return;
            }
            lbCss.Items.Clear();
            lbID.Items.Clear();
            // Both are reloaded when either one is empty. A null from a file without its marker
            // fails the test below, and the check stops with a message.
            if (strBootstrap == "" || strAwesome == "")
            {
                strBootstrap = getAllClassBootstrap(txtBootStrap.Text);
                strAwesome = getAllClassAwesome(txtAweSome.Text);
            }
            if (strBootstrap == null || strAwesome == null)
            {
                MessageBox.Show("File Bootstrap or Awesome fail ");
                return;
            }
            Check(txtIndex.Text, strBootstrap, strAwesome, getAllClassLess(txtLess.Text));
        }
       
        private void Check(String path, String bootstrap, String awesome, String less)
        {
            // Splitting on '<' and '>' cuts each line into tag bodies and text runs. Only pieces
            // with "=" and "CLASS" or "ID" in any case are kept, and each is stored as "normalized
            // piece lineNumber".
            char[] delimiterChars = { '<', '>' };
            List<String> listTag = new List<string>();
            double d = 0;
            StreamReader reader = new StreamReader(path);
            String str;
            while ((str = reader.ReadLine()) != null)
            {
                d++;
                foreach (String value in str.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (value.Trim() != "")
                    {
                        if (value.Contains("="))
                        {
                            if (value.ToUpper().Contains("CLASS") || value.ToUpper().Contains("ID"))
                            {
                                result = value;
                                // removeSpace sets result itself, and listTag reads result
                                // straight after.
                                removeSpace(value);
                                listTag.Add(result + " " + d);
                            }
                        }
                    }
                }
            }
            reader.Close();
            Dictionary<String, String> itemsCss = new Dictionary<string, string>();
            Dictionary<String, String> itemsID = new Dictionary<string, string>();
            foreach (string st in listTag)
            {
                // s holds the upper-cased tag text and c the line-number suffix with its leading
                // space, for example " 3". That space ends up in the list entry as " 3 : row".
                String s = st.ToUpper().Substring(0, st.LastIndexOf(" "));
                String c = st.ToUpper().Substring(st.LastIndexOf(" "), st.Length - st.LastIndexOf(" "));
                if (s.Contains(keyClass.ToUpper()))
                {
                    // The offset found in the upper-cased s is used to cut the original st, which
                    // keeps the name in its own case. Text up to the next quote is the value, so
                    // "row main" from the example above yields the names row and main.
                    String r = st.Substring(s.IndexOf(keyClass.ToUpper()) + keyClass.Length, st.Length - s.IndexOf(keyClass.ToUpper()) - keyClass.Length).Trim();
                    r = r.Split('\"')[0];
                    if (r != "")
                    {
                        // Each name keeps only the line number of its first use. A duplicate
                        // single name falls into the split branch and is skipped there by
                        // ContainsKey.
                        if (!r.Contains(" ") && !itemsCss.ContainsKey(r))
                        {
                            itemsCss.Add(r, c);
                        }
                        else
                        {
                            foreach (String st1 in r.Split(' '))
                            {
                                if (st1 != "" && !itemsCss.ContainsKey(st1))
                                    itemsCss.Add(st1, c);
                            }
                        }
                    }
                }
                // The pattern is the same lookbehind as in regexID, applied to the upper-cased
                // text. The offset from s is then used on st.
                Match mID = Regex.Match(s, "(?<![\\w-])" + keyID.ToUpper());
                if (mID.Success)
                {
                    String r = st.Substring(mID.Index + keyID.Length).Trim();
                    r = r.Split('\"')[0];
                    if (r != "")
                    {
                        if (!r.Contains(" ") && !itemsID.ContainsKey(r))
                        {
                            itemsID.Add(r, c);
                        }
                        else
                        {
                            foreach (String st1 in r.Split(' '))
                            {
                                if (st1 != "" && !itemsID.ContainsKey(st1))
                                    itemsID.Add(st1, c);
                            }
                        }
                    }
                }
            }
            // A class is reported only if none of the Less text, the BootStrap section or the
            // AweSome section defines it as a whole selector, so ".nav" in ".navbar" does not
            // count.
            foreach (String s in itemsCss.Keys)
            {
                String p = "." + s;
                if (!(isDefined(less, p) || isDefined(bootstrap, p) || isDefined(awesome, p)))
                {
                    String st = "";
                    itemsCss.TryGetValue(s, out st);
                    lbCss.Items.Add(st + " : " + s);
                }
            }
            foreach (String s in itemsID.Keys)
            {
                String p = "#" + s;
                if (!(isDefined(less, p) || isDefined(bootstrap, p) || isDefined(awesome, p)))
                {
                    String st = "";
                    itemsID.TryGetValue(s, out st);
                    lbID.Items.Add(st + " : " + s);
                }
            }
        }
        /// <summary>
        /// Joins all lines without separators and returns the first match of regex, or an empty
        /// string if nothing matches. Any failure becomes one generic exception, which checkCssLV2
        /// shows.
        /// </summary>
        private String readFileText(String path, String regex)
        {
            try
            {
                String data = "";
                String str;
                StreamReader reader = new StreamReader(path);
                while ((str = reader.ReadLine()) != null)
                {
                    data += str;
                }
                reader.Close();
                Regex reg = new Regex(regex);
                Match m = reg.Match(data);
                return m.Value;
            }
            catch
            { throw new Exception("file bootstrap or awesome is not valid"); }
        }
        private String getAllClassBootstrap(String path)
        {
            StreamReader reader = new StreamReader(path);
            String str = "";
            while ((str = reader.ReadLine()) != null)
            {
                if (str.Contains("html{"))
                {
                    reader.Close();
                    return str.Substring(str.IndexOf("html{"), str.Length - str.IndexOf("html{"));
                }
            }
            reader.Close();
            return null;
        }
        private String getAllClassAwesome(String path)
        {
            StreamReader reader = new StreamReader(path);
            String str = "";
            while ((str = reader.ReadLine()) != null)
            {
                if (str.Contains("@font-face{"))
                {
                    reader.Close();
                    return str.Substring(str.IndexOf("@font-face{"), str.Length - str.IndexOf("@font-face{"));
                }
            }
            reader.Close();
            return null;
        }
        /// <summary>
        /// The whole file joined without line breaks. isDefined searches it as one string.
        /// </summary>
        private String getAllClassLess(String path)
        {
            StreamReader reader = new StreamReader(path);
            String str = "";
            String less = "";
            while ((str = reader.ReadLine()) != null)
            {
                less += str;
            }
            reader.Close();
            return less;
        }
        /// <summary>
        /// Writes every line of the page to removeCss.txt in the current directory, overwriting any
        /// earlier file. On lines with a class attribute, the names listed in lbCss are removed. On
        /// lines with an id attribute, the names in lbID are removed. Nothing is written when both
        /// lists are empty.
        /// </summary>
        private void removeCssInHtmlLv1()
        {
            if ((lbCss.Items.Count <= 0) && (lbID.Items.Count <= 0)) return;
            using (StreamWriter writer = new StreamWriter("removeCss.txt"))
            {
                StreamReader reader = new StreamReader(txtIndex.Text);
                String str = "";
                Regex regex = new Regex(regexClass);
                Regex regex1 = new Regex(regexID);
                while ((str = reader.ReadLine()) != null)
                {
                    result = str;
                    // Normalizes the line into result, which the rest of the loop then edits.
                    removeSpace(str);
                    // regexClass requires only the attribute pattern somewhere on the line.
                    // removeName then confines each removal to the attribute value.
                    if (regex.Match(result).Success)
                    {
                        foreach (String item in lbCss.Items)
                        {
                            // Each list entry has the form "count : name", and element [1] is the
                            // name. removeName replaces it only inside the attribute.
                            result = removeName(result, keyClass, item);
                        }
                        removeSpace(result);
                    }
                    if (regex1.Match(result).Success)
                    {
                        foreach (String item in lbID.Items)
                        {
                            result = removeName(result, keyID, item);
                        }
                        removeSpace(result);
                    }
                    // A final pass merges the gaps that removed names leave and turns an emptied
                    // class="" or id="" into a space before the line is trimmed and written.
                    removeSpace(result);
                    writer.WriteLine(result.Trim());
                }
                reader.Close();
                result = "";
            }
            MessageBox.Show("Save Complete! file name : removeCss.txt ");
        }
        /// <summary>
        /// Runs the same steps as removeCssInHtmlLv1 on the file in txtIndex and writes them to the
        /// same removeCss.txt.
        /// </summary>
        private void removeCssInCssLv1()
        {
            if ((lbCss.Items.Count <= 0) && (lbID.Items.Count <= 0)) return;
            using (StreamWriter writer = new StreamWriter("removeCss.txt"))
            {
                StreamReader reader = new StreamReader(txtIndex.Text);
                String str = "";
                Regex regex = new Regex(regexClass);
                Regex regex1 = new Regex(regexID);
                while ((str = reader.ReadLine()) != null)
                {
                    result = str;
                    removeSpace(str);
                    if (regex.Match(result).Success)
                    {
                        foreach (String item in lbCss.Items)
                        {
                            result = removeName(result, keyClass, item);
                        }
                        removeSpace(result);
                    }
                    if (regex1.Match(result).Success)
                    {
                        foreach (String item in lbID.Items)
                        {
                            result = removeName(result, keyID, item);
                        }
                        removeSpace(result);
                    }
                    removeSpace(result);
                    writer.WriteLine(result.Trim());
                }
                reader.Close();
                result = "";
            }
            MessageBox.Show("Save Complete! file name : removeCss.txt ");
        }
        /// <summary>
        /// Recursively normalizes str into result. It drops blanks around "=" and before a quote,
        /// collapses double spaces, and replaces an empty class="" or id="" in any case with a
        /// space. Each replacement shortens the string, so the recursion ends. The deepest call
        /// leaves result fully normalized.
        /// </summary>
        private void removeSpace(String str)
        {
            result = str;
            // For example, `class = "a"` becomes `class= "a"` and then `class="a"`.
            if (str.Contains(" ="))
            {
                result = str.Replace(" =", "=");
                removeSpace(result);
            }
            if (str.Contains("= "))
            {
                result = str.Replace("= ", "=");
                removeSpace(result);
            }
            if (str.Contains("  "))
            {
                result = str.Replace("  ", " ");
                removeSpace(result);
            }
            if (str.Contains(" \""))
            {
                result = str.Replace(" \"", "\"");
                removeSpace(result);
            }
            if (str.Contains("\"  "))
            {
                result = str.Replace("\"  ", "\" ");
                removeSpace(result);
            }
            // For example, `<p class="">` becomes `<p  >`, and the double-space rule in the
            // recursive call makes it `<p >`.
            if (str.ToLower().Contains("class=\"\""))
            {
                result = Regex.Replace(str, "class=\"\"", " ", RegexOptions.IgnoreCase);
                removeSpace(result);
            }
            if (str.ToLower().Contains("id=\"\""))
            {
                result = Regex.Replace(str, "id=\"\"", " ", RegexOptions.IgnoreCase);
                removeSpace(result);
            }
        }
        /// <summary>
        /// The four file buttons share openFile, and a cancelled dialog leaves the earlier path in
        /// place.
        /// </summary>
        private void btnBootStrap_Click(object sender, EventArgs e)
        {
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtBootStrap.Text = openFile.FileName;
            }
        }
        private void btnAweSome_Click(object sender, EventArgs e)
        {
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtAweSome.Text = openFile.FileName;
            }
        }
        private void btnLess_Click(object sender, EventArgs e)
        {
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtLess.Text = openFile.FileName;
            }
        }
        private void btnIndex_Click(object sender, EventArgs e)
        {
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtIndex.Text = openFile.FileName;
            }
        }
        /// <summary>
        /// Runs one check and locks the inputs until Reset. Exceptions from checkCssLV1 are shown
        /// here. checkCssLV2 catches and shows its own exceptions.
        /// </summary>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            // Disabling the whole form blocks clicks while the files are read on the UI thread.
            this.Enabled = false;
            lbCss.Items.Clear();
            lbID.Items.Clear();
            lblCLass.Text = "Class : " + lbCss.Items.Count;
            lblID.Text = "ID : " + lbID.Items.Count;
            try
            {
                // While cbLV is hidden it keeps its checked state, so a checked box still selects
                // checkCssLV1 after F12 hides it.
                if (!cbLV.Checked)
                    checkCssLV2();
                else checkCssLV1();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // The file buttons and radio buttons stay disabled, so the lists keep matching the
            // files that the remove buttons will read. Only Reset or an empty result enables them
            // again.
            btnCheck.Enabled = false;
            rdIndex.Enabled = false;
            rdCss.Enabled = false;
            btnBootStrap.Enabled = false;
            btnAweSome.Enabled = false;
            btnLess.Enabled = false;
            btnIndex.Enabled = false;
            this.Enabled = true;
            // When nothing was found there is nothing to remove, so frmCheck_Load enables
            // everything again right away.
            if (lbCss.Items.Count == 0 && lbID.Items.Count == 0) frmCheck_Load(null, null);
            lblCLass.Text = "Class : " + lbCss.Items.Count;
            lblID.Text = "ID : " + lbID.Items.Count;
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // With cbLV unchecked, removeCssLv2 runs, as checkCssLV2 made the lists. When it is
            // checked, removeCssInHtmlLv1 runs with rdCss checked, otherwise removeCssInCssLv1.
            // rdCss_CheckedChanged disables this button whenever rdCss is checked.
            if (!cbLV.Checked)
                removeCssLv2();
            else if (rdCss.Checked)
                removeCssInHtmlLv1();
            else removeCssInCssLv1();
        }
        private void btnRemveLink_Click(object sender, EventArgs e)
        {
            if (txtIndex.Text == "")
            {
                MessageBox.Show("Not exits file html!");
                return;
            }
            // Every line of the page goes to removeLinks.txt in the current directory, trimmed,
            // with each href match replaced by href="#".
            using (StreamWriter writer = new StreamWriter("removeLinks.txt"))
            {
                StreamReader reader = new StreamReader(txtIndex.Text);
                String str = "";
                Regex regex = new Regex(regexHref);
                while ((str = reader.ReadLine()) != null)
                {
                    // The match runs on the trimmed line and the replacement on the untrimmed
                    // line. This works because a match never holds a leading or trailing blank
                    // that trimming would remove.
                    Match m = regex.Match(str.Trim());
                    if (m.Success)
                    {
                        // When NextMatch runs out it returns an empty match whose Value is "",
                        // which ends the loop.
                        while (m.Value != string.Empty)
                        {
                            // Replace changes every copy of the matched text on the line. A later
                            // match with the same text then has nothing left to replace.
                            str = str.Replace(m.Value, "href=\"#\"");
                            m = m.NextMatch();
                        }
                    }
                    writer.WriteLine(str.Trim());
                }
                reader.Close();
            }
            MessageBox.Show("Save Complete! file name : removeLinks.txt");
        }
        /// <summary>
        /// Works like the Lv1 removal, but the test for each line is a plain case-insensitive
        /// search for CLASS=" or ID=". A text like grid=" also passes, and removeName's own
        /// lookbehind keeps such attributes untouched.
        /// </summary>
        private void removeCssLv2()
        {
            if ((lbCss.Items.Count <= 0) && (lbID.Items.Count <= 0)) return;
            using (StreamWriter writer = new StreamWriter("removeCss.txt"))
            {
                StreamReader reader = new StreamReader(txtIndex.Text);
                String str = "";
                while ((str = reader.ReadLine()) != null)
                {
                    result = str;
                    removeSpace(str);
                    if (result.ToUpper().Contains("CLASS=\""))
                    {
                        foreach (String item in lbCss.Items)
                        {
                            result = removeName(result, keyClass, item);
                        }
                    }
                    if (result.ToUpper().Contains("ID=\""))
                    {
                        foreach (String item in lbID.Items)
                        {
                            result = removeName(result, keyID, item);
                        }
                    }
                    // Worked case: with " 3 : row" listed, `<div class="row">` becomes `<div
                    // class=" ">`. removeSpace then gives class="" and replaces it with a space,
                    // so the line written is `<div >`.
                    removeSpace(result);
                    writer.WriteLine(result.Trim());
                }
                reader.Close();
                result = "";
            }
            MessageBox.Show("Save Complete! file name : removeCss.txt ");
        }
        /// <summary>
        /// Builds maps from name to first line number for the page's class and id values and for
        /// the Less file's .name and #name selectors. It then lists the names on one side that are
        /// missing on the other.
        /// </summary>
        private void checkCssLV2()
        {

            try
            {
                Dictionary<String, int> css = getNameCss(txtIndex.Text, regexClass, keyClass);
                Dictionary<String, int> id = getNameCss(txtIndex.Text, regexID, keyID);
                Dictionary<String, int> cssLess = getNameCss(txtLess.Text, regexCssClass, ".");
                Dictionary<String, int> idLess = getNameCss(txtLess.Text, regexCssID, "#");
                // rdIndex mode lists names used in the page that are defined neither in the
                // BootStrap or AweSome sections nor in the Less file.
                if (rdIndex.Checked)
                {
                    // Read on each check, with no caching. An empty path makes readFileText throw,
                    // and the catch below shows the error.
                    String dataBootstrap = readFileText(txtBootStrap.Text, regexBootStrap);
                    String dataAweSome = readFileText(txtAweSome.Text, regexAweSome);
                    foreach (String s in css.Keys)
                    {
                        if (isDefined(dataBootstrap, "." + s) || isDefined(dataAweSome, "." + s)) continue;
                        Boolean check = false;
                        // This loop over the keys gives the same answer as cssLess.ContainsKey(s).
                        // The names compare case-sensitively.
                        foreach (String ss in cssLess.Keys)
                        {
                            if (ss == s)
                            {
                                check = true;
                                break;
                            }
                        }
                        if (!check)
                        {
                            int count = 0;
                            css.TryGetValue(s, out count);
                            lbCss.Items.Add(count + " : " + s);
                        }
                    }
                    foreach (String s in id.Keys)
                    {
                        if (isDefined(dataBootstrap, "#" + s) || isDefined(dataAweSome, "#" + s)) continue;
                        Boolean check = false;
                        foreach (String ss in idLess.Keys)
                        {
                            if (ss == s)
                            {
                                check = true;
                                break;
                            }
                        }
                        if (!check)
                        {
                            int count = 0;
                            id.TryGetValue(s, out count);
                            lbID.Items.Add(count + " : " + s);
                        }
                    }
                }
                else
                {
                    // rdCss mode lists Less selectors that the page never uses as a class or id.
                    // The BootStrap and AweSome files are not read in this mode.
                    foreach (String s in cssLess.Keys)
                    {
                        Boolean check = false;
                        foreach (String ss in css.Keys)
                        {
                            if (ss == s)
                            {
                                check = true;
                                break;
                            }
                        }
                        if (!check)
                        {
                            int count = 0;
                            cssLess.TryGetValue(s, out count);
                            lbCss.Items.Add(count + " : " + s);
                        }
                    }
                    foreach (String s in idLess.Keys)
                    {
                        Boolean check = false;
                        foreach (String ss in id.Keys)
                        {
                            if (ss == s)
                            {
                                check = true;
                                break;
                            }
                        }
                        if (!check)
                        {
                            int count = 0;
                            idLess.TryGetValue(s, out count);
                            lbID.Items.Add(count + " : " + s);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Returns each name found by regex in the file, mapped to the 1-based line of its first
        /// appearance. Attribute values that hold several names are split at spaces. Any failure
        /// becomes one generic exception.
        /// </summary>
        private Dictionary<String, int> getNameCss(String path, String regex, String key)
        {
            try
            {
                StreamReader reader = new StreamReader(path);
                String str = "";
                int d = 0;
                Regex regex1 = new Regex(regex);
                Match m;
                Dictionary<String, int> items = new Dictionary<string, int>();
                while ((str = reader.ReadLine()) != null)
                {
                    d++;
                    // The line is normalized through the shared result field, which is then
                    // cleared so it carries nothing into the next call.
                    removeSpace(str);
                    str = result;
                    result = "";
                    m = regex1.Match(str);
                    while (m.Value != string.Empty)
                    {
                        // A single-character key means a CSS match such as ".nav" or "#top", from
                        // which only the leading character is removed.
                        if (key.Length == 1)
                        {
                            str = m.Value.Trim().Substring(key.Length, m.Value.Length - key.Length);
                            // Names of exactly 3 or 6 hex digits after "#" are dropped as colour
                            // values. For example "#fff" gives "fff", which isColor accepts, so it
                            // is skipped.
                            if (key == "#" && (str.Length == 6 || str.Length == 3))
                            {
                                if (isColor(str))
                                {
                                    str = "";
                                    m = m.NextMatch(); continue;
                                }
                            }
                        }
                        else
                        {
                            // For the attribute keys, the key and the closing quote are cut off.
                            // For example, `class="a b"` (11 characters, key of 7) gives
                            // Substring(7, 3) = "a b".
                            str = m.Value.Trim().Substring(key.Length, m.Value.Length - key.Length - 1);
                        }
                        // After removeSpace the spaces inside the value are single, but one may
                        // still follow the opening quote. Trim removes it before the split, so no
                        // empty names are added.
                        if (str.Contains(" "))
                        {
                            foreach (String st in str.Trim().Split(' '))
                            {
                                addItemDictionnary(items, st, d);
                            }
                        }
                        else
                        {
                            addItemDictionnary(items, str, d);
                        }
                        str = "";
                        m = m.NextMatch();
                    }
                }
                reader.Close();
                return items;
            }
            catch
            {
                throw new Exception("file index(html,php) or less(css,less) is not valid");
            }
        }
        /// <summary>
        /// Keeps the first value for a repeated key, which is the line of the name's first
        /// appearance.
        /// </summary>
        private void addItemDictionnary(Dictionary<String, int> dic, String key, int value)
        {
            if (!dic.ContainsKey(key))
                dic.Add(key, value);
        }
        /// <summary>
        /// A selector counts as defined only where no further name character follows it, so
        /// ".nav" is not found in ".navbar".
        /// </summary>
        private Boolean isDefined(String css, String selector)
        {
            return Regex.IsMatch(css, Regex.Escape(selector) + "(?![\\w-])");
        }
        /// <summary>
        /// Replaces the name of a "count : name" entry with a space where it stands as a whole
        /// name inside the value of the key's attribute, and nowhere else on the line.
        /// </summary>
        private String removeName(String line, String key, String item)
        {
            // The entry is trimmed and split at " : ", and element [1] is the name. It is escaped
            // so that characters like "." or "/" match literally.
            String name = Regex.Escape(item.Trim().Split(new string[] { " : " }, StringSplitOptions.None)[1]);
            // The lookbehind requires the key, in any case and not ending a longer word, followed
            // only by non-quote characters before the name. The name must also be bounded by a
            // quote or space on both sides. For example, in `class="row main" id="row"`, removing
            // "row" for keyClass changes only the first "row".
            return Regex.Replace(line, "(?<=(?<![\\w-])(?i:" + key + ")[^\"]*)(?<![^\" ])" + name + "(?![^\" ])", " ");
        }
        /// <summary>
        /// Prefixes "#" and accepts exactly 3 or 6 hex digits, so "f00" is treated as a colour
        /// while "header" is not.
        /// </summary>
        private Boolean isColor(String codeColor)
        {
            Regex regex = new Regex(@"^#" + "([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
            Match m = regex.Match("#" + codeColor);
            if (m.Success) return true;
            else return false;
        }
        /// <summary>
        /// F12 while txtIndex has focus toggles cbLV between shown and hidden.
        /// </summary>
        private void txtIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                if (!isDisplay)
                {
                    cbLV.Show();
                    isDisplay = true;
                }
                else
                {
                    cbLV.Hide();
                    isDisplay = false;
                }
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Only the lists, caches and button states are reset. The chosen file paths stay.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            frmCheck_Load(null, null);
        }

        /// <summary>
        /// Clicking an entry copies only its name, the part after " : ", to the clipboard. Any
        /// exception here is ignored.
        /// </summary>
        private void lbCss_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (lbCss.SelectedIndex >= 0)
                {
                    String s = lbCss.Items[lbCss.SelectedIndex].ToString();
                    Clipboard.SetText(s.Split(new string[] { " : " }, StringSplitOptions.None)[1]);
                }
            }
            catch { }
        }

        private void lbID_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbID.SelectedIndex >= 0)
            {
                String s = lbID.Items[lbID.SelectedIndex].ToString();
                Clipboard.SetText(s.Split(new string[] { " : " }, StringSplitOptions.None)[1]);
            }
        }

        /// <summary>
        /// btnRemove is disabled while rdCss is checked. Choosing rdIndex unchecks rdCss, which
        /// raises this event again and enables the button.
        /// </summary>
        private void rdCss_CheckedChanged(object sender, EventArgs e)
        {
            if (rdCss.Checked) btnRemove.Enabled = false;
            else btnRemove.Enabled = true;
        }
    }
}

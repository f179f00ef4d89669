/*
 * Gathers the support types of a Windows Forms text tool: a borderless progress window, settings
 * that round-trip through an XML file, a reader for a localization XML of key pairs and named
 * lists, two undo/redo stores for a text box, a text box that declines command keys, and an HTTP
 * check that fetches an XML status document. The settings, localization and version classes each
 * read a fixed element layout by XPath or a child walk and keep the results in public fields for
 * the caller. The two undo stores differ: TextDiffList keeps per-edit diffs measured against a
 * mirror string, while TextHistory keeps whole-text snapshots with a cursor. In both, a new entry
 * drops everything after the cursor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PSSTPSST4
{
    /// <summary>
    /// Borderless popup that shows a bar, a title and a percentage label. The caller sets the
    /// denominator first, then moves the numerator, and each move pumps the message loop so the
    /// window repaints during a long loop.
    /// </summary>
    public class FormProgress : Form
    {

        private ProgressBar progressBarMain;
        public int Wait;
        private Label labelTitle;
        private Label labelString;
        private Panel panelF1;
        private Panel panelF2;
        private System.ComponentModel.Container components = null;

        public FormProgress()
        {
            try
            {
                // If building the controls throws, the partly built form is disposed before the
                // exception is rethrown, so its controls are released.
                this.InitializeComponent();
                this.Wait = 0;
            }
            catch (System.Exception)
            {
                this.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Nests panelF1, which is gold with 4 pixels of padding, inside the form's 2 pixels of
        /// padding, and docks the white panelF2 inside it. The result is a thin white edge and a
        /// gold frame around the bar and both labels. Layout is suspended while properties are set
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgress));
            this.progressBarMain = new ProgressBar();
            this.labelTitle = new Label();
            this.labelString = new Label();
            this.panelF1 = new Panel();
            this.panelF2 = new Panel();
            this.panelF1.SuspendLayout();
            this.panelF2.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarMain
            // 
            this.progressBarMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBarMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBarMain.Location = new System.Drawing.Point(23, 36);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.Size = new System.Drawing.Size(200, 12);
            this.progressBarMain.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.ForeColor = System.Drawing.Color.Black;
            this.labelTitle.Location = new System.Drawing.Point(21, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(41, 12);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "処理中";
            // 
            // labelString
            // 
            this.labelString.BackColor = System.Drawing.Color.Transparent;
            this.labelString.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelString.ForeColor = System.Drawing.Color.Black;
            this.labelString.Location = new System.Drawing.Point(25, 59);
            this.labelString.Name = "labelString";
            this.labelString.Size = new System.Drawing.Size(198, 16);
            this.labelString.TabIndex = 2;
            this.labelString.Text = "(100 / 100)";
            this.labelString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelF1
            // 
            this.panelF1.BackColor = System.Drawing.Color.Gold;
            this.panelF1.Controls.Add(this.panelF2);
            this.panelF1.Dock = DockStyle.Fill;
            this.panelF1.Location = new System.Drawing.Point(2, 2);
            this.panelF1.Name = "panelF1";
            this.panelF1.Padding = new System.Windows.Forms.Padding(4);
            this.panelF1.Size = new System.Drawing.Size(252, 92);
            this.panelF1.TabIndex = 3;
            // 
            // panelF2
            // 
            this.panelF2.BackColor = System.Drawing.Color.White;
            this.panelF2.Controls.Add(this.progressBarMain);
            this.panelF2.Controls.Add(this.labelString);
            this.panelF2.Controls.Add(this.labelTitle);
            this.panelF2.Dock = DockStyle.Fill;
            this.panelF2.Location = new System.Drawing.Point(4, 4);
            this.panelF2.Name = "panelF2";
            this.panelF2.Size = new System.Drawing.Size(244, 84);
            this.panelF2.TabIndex = 3;
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(256, 96);
            this.Controls.Add(this.panelF1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormProgress";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "処理中";
            this.panelF1.ResumeLayout(false);
            this.panelF2.ResumeLayout(false);
            this.panelF2.PerformLayout();
            this.ResumeLayout(false);
        }

        //モーダルで表示
        public void startModal()
        {
            // CenterParent only takes effect through ShowDialog, which blocks the caller until the
            // form is closed.
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowDialog();
        }

        //モードレスで表示
        public void startModeless()
        {
            // Keeps the Manual start position from InitializeComponent, so setXY decides where the
            // window appears.
            this.Show();
        }

        //表示位置をＸＹ座標に移動
        public void setXY(int x, int y)
        {
            // Centres the form on the given point: at the designed 256 by 96 size, setXY(500, 300)
            // puts the top-left corner at (372, 252).
            System.Drawing.Point p = new System.Drawing.Point(x - this.Width / 2, y - this.Height / 2);
            this.Location = p;
        }

        //プログレスバーの値をリセット
        public void resetValue()
        {
            this.progressBarMain.Value = 0;
        }

        //プログレスバーの最大値（分母）をセット
        public void setDenominator(int n)
        {
            // The percentage in setNumerator divides by this value, so a Maximum of 0 makes that
            // division throw DivideByZeroException.
            this.progressBarMain.Maximum = n;
        }

        //待機時間セット
        public void setWait(int n)
        {
            this.Wait = n;
        }

        //プログレスバーの現在位置（分子）をセット
        public void setNumerator(int n)
        {
            // A Value outside 0..Maximum throws ArgumentOutOfRangeException. The label shows a
            // whole percent by integer division: Value 37 of Maximum 120 gives 3700 / 120 = 30,
            // shown as 30%.
            this.progressBarMain.Value = n;
            int per = this.progressBarMain.Value * 100 / this.progressBarMain.Maximum;
            // Replaces whatever setString wrote. The DoEvents call below lets the window repaint,
            // but it also runs any other queued input, so event handlers can run in the middle of
            // the caller's loop.
            this.labelString.Text = per.ToString() + "%";

            //メッセージループを進める
            Application.DoEvents();
        }

        //プログレスバーの現在位置（分子）に加算
        public void incrementNumerator(int n)
        {
            // Adds to the current Value, and the sum must stay within Maximum or the setter
            // throws. With n of 1, that allows at most Maximum calls after resetValue.
            this.progressBarMain.Value += n;
            int per = this.progressBarMain.Value * 100 / this.progressBarMain.Maximum;
            this.labelString.Text = per.ToString() + "%";

            //メッセージループを進める
            Application.DoEvents();
        }

        //タイトル文字列セット
        public void setTitle(string s)
        {
            this.labelTitle.Text = s;
        }

        //ラベル文字列セット
        public void setString(string s)
        {
            // The next setNumerator or incrementNumerator overwrites this text with a percentage.
            this.labelString.Text = s;
        }

        protected override void Dispose(bool b)
        {
            try
            {
                // Only the disposing path releases managed components. The finally makes the base
                // Form cleanup run even if that release throws.
                if (b)
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(b);
            }
        }
    }

    /// <xIni>
    ///   Form1 Infomation.
    /// </xIni>
    class IniXml
    {
        /// <summary>
        /// Each field maps to one node of the settings XML, read by SetXmlDocument and written by
        /// GetXmlDocument. Bools are written with bool.ToString, and Boolean.Parse accepts that
        /// form on load.
        /// </summary>
        public string version;
        public bool allowHTTP;
        public int x;
        public int y;
        public int width;
        public int height;
        public int pL_width;
        public int pB_height;
        public int pLB;
        public int pRB;
        public int pRB3_tab;
        public string directory;
        public string filter;
        public bool filter_REG;
        public bool filter_IC;
        public string exception;
        public bool exception_RO;
        public bool exception_Hid;
        public bool exception_Sys;
        public string appendStr;
        public string appendNum;
        public string replaceF;
        public string replaceR;
        public bool replace_REG;
        public bool replace_IC;
        public string enc_Open;
        public string enc_Save;
        public string file_timestamp;

        public IniXml()
        {
        }

        public void SetXml(XmlElement node)
        {
        }

        //XML文書からのInfo取得
        public void SetXmlDocument(XmlDocument doc)
        {
            // Every value is parsed into a local first and copied to the fields only at the end.
            // So a missing node, where SelectSingleNode returns null and .InnerXml then throws
            // NullReferenceException, or a bad number or bool leaves all the object's previous
            // values untouched.
            string            _version;
            bool              _allowHTTP;
            int               _x;
            int               _y;
            int               _width;
            int               _height;
            int               _pL_width;
            int               _pB_height;
            int               _pLB;
            int               _pRB;
            int               _pRB3_tab;

            string            _directory;
            string            _filter;
            bool              _filter_REG;
            bool              _filter_IC;
            string            _exception;
            bool              _exception_RO;
            bool              _exception_Hid;
            bool              _exception_Sys;

            string            _appendStr;
            string            _appendNum;
            string            _replaceF;
            string            _replaceR;    
            bool              _replace_REG;
            bool              _replace_IC;

            string            _enc_Open;
            string            _enc_Save;

            string            _file_timestamp;

            _version = doc.SelectSingleNode("/PSSTPSST/System/@version").InnerXml;
            _allowHTTP = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/System/@allowHTTP").InnerXml);
            _x = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@x").InnerXml);
            _y = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@y").InnerXml);
            _width = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@width").InnerXml);
            _height = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@height").InnerXml);
            _pL_width = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@pL_width").InnerXml);
            _pB_height = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@pB_height").InnerXml);
            _pLB = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@pLB").InnerXml);
            _pRB = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@pRB").InnerXml);
            // pRB3_tab is optional: any failure to find or parse it falls back to 0 and only
            // writes the exception to debug output.
            try
            {
                _pRB3_tab = Int32.Parse(doc.SelectSingleNode("/PSSTPSST/Window/@pRB3_tab").InnerXml);
            }
            catch (Exception e)
            {
                _pRB3_tab = 0;
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
            // Element contents are read with InnerText, so escapes such as &amp; come back as
            // plain characters.
            _directory = doc.SelectSingleNode("/PSSTPSST/Directory").InnerText;
            _filter = doc.SelectSingleNode("/PSSTPSST/Filter").InnerText;
            _filter_REG = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Filter/@regex").InnerXml);
            _filter_IC = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Filter/@ignorecase").InnerXml);
            _exception = doc.SelectSingleNode("/PSSTPSST/Exception").InnerText;
            _exception_RO = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Exception/@readonly").InnerXml);
            _exception_Hid = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Exception/@hidden").InnerXml);
            _exception_Sys = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Exception/@system").InnerXml);
            _appendStr = doc.SelectSingleNode("/PSSTPSST/Append/String").InnerText;
            _appendNum = doc.SelectSingleNode("/PSSTPSST/Append/Number").InnerText;
            _replaceF = doc.SelectSingleNode("/PSSTPSST/Replace/Old").InnerText;
            _replaceR = doc.SelectSingleNode("/PSSTPSST/Replace/New").InnerText;
            _replace_REG = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Replace/@regex").InnerXml);
            _replace_IC = Boolean.Parse(doc.SelectSingleNode("/PSSTPSST/Replace/@ignorecase").InnerXml);
            _enc_Open = doc.SelectSingleNode("/PSSTPSST/Encoding/@open").InnerXml;
            _enc_Save = doc.SelectSingleNode("/PSSTPSST/Encoding/@save").InnerXml;
            // The timestamp attribute is optional too and defaults to CreationTime when it can't
            // be read.
            try
            {
                _file_timestamp = doc.SelectSingleNode("/PSSTPSST/FileInfo/@timestamp").InnerXml;
            }
            catch (Exception e)
            {
                _file_timestamp = "CreationTime";
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }

            version = _version;
            allowHTTP = _allowHTTP;
            x = _x;
            y = _y;
            width = _width;
            height = _height;
            pL_width = _pL_width;
            pB_height = _pB_height;
            pLB = _pLB;
            pRB = _pRB;
            pRB3_tab = _pRB3_tab;

            directory = _directory;
            filter = _filter;
            filter_REG = _filter_REG;
            filter_IC = _filter_IC;
            exception = _exception;
            exception_RO = _exception_RO;
            exception_Hid = _exception_Hid;
            exception_Sys = _exception_Sys;

            appendStr = _appendStr;
            appendNum = _appendNum;
            replaceF = _replaceF;
            replaceR = _replaceR;
            replace_REG = _replace_REG;
            replace_IC = _replace_IC;

            enc_Open = _enc_Open;
            enc_Save = _enc_Save;

            file_timestamp = _file_timestamp;
        }

        //XMLファイルに書き出し
        public void Save(string path)
        {
            XmlDocument doc = null;

            // Writes the whole document built by GetXmlDocument to path. XmlDocument.Save replaces
            // an existing file, and IO failures propagate to the caller.
            doc = GetXmlDocument();
            doc.Save(path);
        }

        //XML文書の作成
        private XmlDocument GetXmlDocument()
        {
            XmlDocument     doc = null;
            XmlDeclaration  dec;
            XmlElement      root = null;
            XmlElement      child = null;
            XmlElement      ch_system = null;
            XmlElement      ch_directory = null;
            XmlElement      ch_filter = null;
            XmlElement      ch_exception = null;
            XmlElement      ch_append = null;
            XmlElement      ch_append_str = null;
            XmlElement      ch_append_num = null;
            XmlElement      ch_replace = null;
            XmlElement      ch_replace_f = null;
            XmlElement      ch_replace_r = null;
            XmlElement      ch_encoding = null;
            XmlElement      ch_fileinfo = null;

            // Builds the same element and attribute names that SetXmlDocument queries, so a saved
            // file can be loaded back. Element order doesn't matter to those absolute XPath
            // queries.
            doc = new XmlDocument();
            dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(dec);
            root = doc.CreateElement("PSSTPSST");
            doc.AppendChild(root);

            ch_system = doc.CreateElement("System");
            ch_system.SetAttribute("version", version);
            // bool.ToString gives True or False, which Boolean.Parse reads back on load.
            ch_system.SetAttribute("allowHTTP", allowHTTP.ToString());
            root.AppendChild(ch_system);

            child = doc.CreateElement("Window");
            child.SetAttribute("x", x.ToString());
            child.SetAttribute("y", y.ToString());
            child.SetAttribute("width", width.ToString());
            child.SetAttribute("height", height.ToString());
            child.SetAttribute("pL_width", pL_width.ToString());
            child.SetAttribute("pB_height", pB_height.ToString());
            child.SetAttribute("pLB", pLB.ToString());
            child.SetAttribute("pRB", pRB.ToString());
            // Always written, so a file saved here carries the attribute that SetXmlDocument would
            // otherwise default to 0.
            child.SetAttribute("pRB3_tab", pRB3_tab.ToString());
            root.AppendChild(child);

            ch_directory = doc.CreateElement("Directory");
            // Text goes in as a text node, so characters such as < and & are escaped on save and
            // restored by InnerText on load.
            ch_directory.AppendChild(doc.CreateTextNode(directory));
            root.AppendChild(ch_directory);

            ch_filter = doc.CreateElement("Filter");
            ch_filter.SetAttribute("regex", filter_REG.ToString());
            ch_filter.SetAttribute("ignorecase", filter_IC.ToString());
            ch_filter.AppendChild(doc.CreateTextNode(filter));
            root.AppendChild(ch_filter);

            ch_exception = doc.CreateElement("Exception");
            ch_exception.SetAttribute("readonly", exception_RO.ToString());
            ch_exception.SetAttribute("hidden", exception_Hid.ToString());
            ch_exception.SetAttribute("system", exception_Sys.ToString());
            ch_exception.AppendChild(doc.CreateTextNode(exception));
            root.AppendChild(ch_exception);

            ch_append = doc.CreateElement("Append");
            ch_append_str = doc.CreateElement("String");
            ch_append_str.AppendChild(doc.CreateTextNode(appendStr));
            ch_append_num = doc.CreateElement("Number");
            ch_append_num.AppendChild(doc.CreateTextNode(appendNum));
            ch_append.AppendChild(ch_append_str);
            ch_append.AppendChild(ch_append_num);
            root.AppendChild(ch_append);

            ch_replace = doc.CreateElement("Replace");
            ch_replace.SetAttribute("regex", replace_REG.ToString());
            ch_replace.SetAttribute("ignorecase", replace_IC.ToString());
            ch_replace_f = doc.CreateElement("Old");
            ch_replace_f.AppendChild(doc.CreateTextNode(replaceF));
            ch_replace_r = doc.CreateElement("New");
            ch_replace_r.AppendChild(doc.CreateTextNode(replaceR));
            ch_replace.AppendChild(ch_replace_f);
            ch_replace.AppendChild(ch_replace_r);
            root.AppendChild(ch_replace);

            ch_encoding = doc.CreateElement("Encoding");
            ch_encoding.SetAttribute("open", enc_Open);
            ch_encoding.SetAttribute("save", enc_Save);
            root.AppendChild(ch_encoding);

            ch_fileinfo = doc.CreateElement("FileInfo");
            ch_fileinfo.SetAttribute("timestamp", file_timestamp);
            root.AppendChild(ch_fileinfo);

            return doc;
        }

        public void MES()
        {
            // Shows two message boxes in turn: first the process working directory, then the
            // stored window position and size.
            System.Windows.Forms.MessageBox.Show(Directory.GetCurrentDirectory());
            System.Windows.Forms.MessageBox.Show(String.Format("x={0} y={1} Width={2} Height={3}", x.ToString(), y.ToString(), width.ToString(), height.ToString()));
        }
    }

    /// <localize>
    ///   Form1 Infomation.
    /// </localize>
    class localizeXml
    {
        /// <summary>
        /// keyreplace maps angle-bracketed codes to angle-bracketed words. The two lists keep the
        /// values of collection entries in document order, split by their item attribute.
        /// </summary>
        public System.Collections.Hashtable keyreplace;
        public ArrayList collectionTimestamp;
        public ArrayList collectionExif;

        public localizeXml()
        {
            keyreplace = new System.Collections.Hashtable();
            collectionTimestamp = new ArrayList();
            collectionExif = new ArrayList();
        }

        //XML文書からのInfo取得
        public void SetXmlDocument(XmlDocument doc)
        {
            XmlElement        docnode = null;
            XmlNode           node = null;

            string            keyreplace_code;
            string            keyreplace_word;
            string            collection_item;
            string            collection_value;

            docnode = doc.DocumentElement;

            // Walks only the direct children of the root element, so nested elements are not
            // visited. Comments and text nodes fail both name tests and are never cast.
            node = docnode.FirstChild;
            while (node != null)
            {
                if(node.Name == "replacekey")
                {
                    keyreplace_code = ((XmlElement)node).GetAttribute("code");
                    keyreplace_word = ((XmlElement)node).GetAttribute("word");
                    // Both sides get wrapped in angle brackets: code="a" word="b" stores key <a>
                    // with value <b>. GetAttribute yields an empty string for a missing attribute.
                    // Hashtable.Add throws ArgumentException if a code repeats, including across
                    // repeated calls, since nothing is cleared first.
                    keyreplace.Add("<" + keyreplace_code + ">", "<" + keyreplace_word + ">");
                }
                else if (node.Name == "collection")
                {
                    collection_item = ((XmlElement)node).GetAttribute("item");
                    collection_value = ((XmlElement)node).GetAttribute("value");
                    // Collection entries with any other item value are ignored.
                    if (collection_item == "Timestamp")
                    {
                        collectionTimestamp.Add(collection_value);
                    }
                    else if (collection_item == "Exif")
                    {
                        collectionExif.Add(collection_value);
                    }
                }
                node = node.NextSibling;
            }
        }

        public System.Collections.Hashtable GetKeyreplace()
        {
            // Returns the field itself, so changes the caller makes show up in this object.
            return(keyreplace);
        }

        public string[] GetCollectionArray(string colname)
        {
            string[] col = null;
            // Copies the list into a new array. An empty list gives a zero-length array, and a
            // name other than Timestamp or Exif gives null.
            if (colname == "Timestamp")
            {
                col = new string[collectionTimestamp.Count];
                for (int i = 0; i < col.Length; i++ )
                {
                    col[i] = (string)collectionTimestamp[i];
                }
            }
            else if (colname == "Exif")
            {
                col = new string[collectionExif.Count];
                for (int i = 0; i < col.Length; i++)
                {
                    col[i] = (string)collectionExif[i];
                }
            }
            return(col);
        }

        public void MES()
        {
        }
    }

    class TextDiff
    {
        /// <summary>
        /// type holds one of TextDiffList's TYPE_ values, and start and length locate the span in
        /// the text. diffstring is the inserted or deleted text, or the whole text for the two
        /// whole-text kinds.
        /// </summary>
        public int type;
        public int start;
        public int length;
        public string diffstring;

        public TextDiff(int t, int s, int l, string str)
        {
            type = t;
            start = s;
            length = l;
            diffstring = str;
        }

        public TextDiff()
        {
        }

        public void setDiff(int t, int s, int l, string str)
        {
            type = t;
            start = s;
            length = l;
            diffstring = str;
        }
    }

    class TextDiffList
    {
        /// <summary>
        /// diffs[0..step) are applied edits and diffs[step..] can be redone. mirror is the text after
        /// the applied ones. A makeWhole pair takes two entries, and undo and redo step over both.
        /// </summary>
        public List<TextDiff> diffs;
        public int step;
        public bool locked;

        public string mirror;
        /// <summary>
        /// Caret position for the caller to apply after an undo or redo; every path that sets it
        /// gives a length of 0.
        /// </summary>
        public int posSelectFrom;
        public int posSelectLength;

        /// <summary>
        /// These are distinct bit values, but the code only ever compares them with ==.
        /// </summary>
        public int TYPE_INSERT;
        public int TYPE_DELETE;
        public int TYPE_WHOLEa;
        public int TYPE_WHOLEb;

        public TextDiffList()
        {
            this.locked = false;
            this.mirror = "";
            this.diffs = new List<TextDiff>();
            this.step = 0;
            this.posSelectFrom = 0;
            this.posSelectLength = 0;

            this.TYPE_INSERT = 0x0001;
            this.TYPE_DELETE = 0x0002;
            this.TYPE_WHOLEa = 0x0004;
            this.TYPE_WHOLEb = 0x0008;
        }

        public void makeDiff(string newtext, int pos)
        {
            int length;
            TextDiff newdiff = null;
            string insertString = null;
            string deleteString = null;

            int mirrorLength;
            int newtextLength;

            // A new edit discards every redo entry past step.
            this.diffs.RemoveRange(this.step, this.diffs.Count - this.step);

            newtextLength = newtext.Length;
            mirrorLength = this.mirror.Length;
            // Only the length difference is computed here. pos, the caret after the edit, tells
            // where the change sits.
            length = Math.Abs(newtextLength - mirrorLength);
            newdiff = new TextDiff();
            // Insertion example: mirror abc, newtext abXYc, pos 4. Length is 2 and
            // newtext.Remove(2, 2) equals mirror, so the entry is start 2, length 2, text XY.
            // Equal lengths fail both tests.
            if (mirrorLength < newtextLength && newtext.Remove(pos - length, length) == this.mirror)
            {
                insertString = newtext.Substring(pos - length, length);
                newdiff.setDiff(this.TYPE_INSERT, pos - length, length, insertString);
            }
            else if (newtextLength < mirrorLength && this.mirror.Remove(pos, length) == newtext)
            {
                // Deletion example: mirror abcdef, newtext abef, pos 2. Length is 2 and
                // mirror.Remove(2, 2) equals newtext, so the entry is start 2, text cd.
                deleteString = this.mirror.Substring(pos, length);
                newdiff.setDiff(this.TYPE_DELETE, pos, length, deleteString);
            }
            else
            {
                // Typed over a selection: neither a plain insert nor delete, so keep both texts.
                this.makeWhole(newtext, pos);
                return;
            }
            this.diffs.Add(newdiff);

            // mirror and step move here only on the single-entry paths. makeWhole updates them
            // itself, which is why that branch returns early.
            this.mirror = newtext;
            this.step = this.diffs.Count;
        }

        public void makeWhole(string newtext, int pos)
        {
            this.diffs.RemoveRange(this.step, this.diffs.Count - this.step);
            // Stores the old text, then the new one. Undo returns the first of the pair and redo
            // the second, and both step over the two entries together.
            this.diffs.Add(new TextDiff(this.TYPE_WHOLEa, 0, this.mirror.Length, this.mirror));
            this.diffs.Add(new TextDiff(this.TYPE_WHOLEb, 0, newtext.Length, newtext));
            this.mirror = newtext;

            this.step = this.diffs.Count;
        }

        public bool canUndo()
        {
            bool flag;
            if (0 < this.step)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public string getUndoText()
        {
            TextDiff getdiff = null;
            string targetString = null;

            // The caller must check canUndo first: at step 0 the index is -1 and the list indexer
            // throws.
            getdiff = this.diffs[this.step - 1];

            if (getdiff.type == this.TYPE_INSERT)
            {
                // Undoing an insert cuts the inserted span and puts the caret where it began:
                // mirror abXYc with entry start 2, length 2 gives abc and a caret at 2.
                targetString = this.mirror.Substring(0, getdiff.start) + this.mirror.Substring(getdiff.start + getdiff.length);
                this.posSelectFrom = getdiff.start;
                this.posSelectLength = 0;
                this.step = this.step - 1;
            }
            else if (getdiff.type == this.TYPE_DELETE)
            {
                // Reinserts the deleted text and puts the caret after it: mirror abef with entry
                // start 2, text cd gives abcdef and a caret at 4.
                targetString = this.mirror.Substring(0, getdiff.start) + getdiff.diffstring + this.mirror.Substring(getdiff.start);
                this.posSelectFrom = getdiff.start + getdiff.diffstring.Length;
                this.posSelectLength = 0;
                this.step = this.step - 1;
            }
            else if (getdiff.type == this.TYPE_WHOLEb)
            {
                // For a pair, the older entry holds the text before the change. Its start is 0, so
                // the caret goes to the beginning.
                getdiff = this.diffs[this.step - 2];
                targetString = getdiff.diffstring;
                this.posSelectFrom = getdiff.start;
                this.posSelectLength = 0;
                this.step = this.step - 2;
            }
            // The returned text becomes the new mirror, so later diffs are measured against the
            // undone text.
            this.mirror = targetString;
            return (targetString);
        }

        public bool canRedo()
        {
            bool flag;
            if (this.step < this.diffs.Count)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public string getRedoText()
        {
            TextDiff getdiff = null;
            string targetString = null;

            // The caller must check canRedo first: at step equal to Count the indexer throws.
            getdiff = this.diffs[this.step];

            if (getdiff.type == this.TYPE_INSERT)
            {
                // Redoing an insert splices the stored text back in at start and puts the caret
                // after it.
                targetString = this.mirror.Substring(0, getdiff.start) + getdiff.diffstring + this.mirror.Substring(getdiff.start);
                this.posSelectFrom = getdiff.start + getdiff.diffstring.Length;
                this.posSelectLength = 0;
                this.step = this.step + 1;
            }
            else if (getdiff.type == this.TYPE_DELETE)
            {
                targetString = this.mirror.Substring(0, getdiff.start) + this.mirror.Substring(getdiff.start + getdiff.length);
                this.posSelectFrom = getdiff.start;
                this.posSelectLength = 0;
                this.step = this.step + 1;
            }
            else if (getdiff.type == this.TYPE_WHOLEa)
            {
                // Redoing a pair reads the newer entry at step + 1 and moves past both entries.
                getdiff = this.diffs[this.step + 1];
                targetString = getdiff.diffstring;
                this.posSelectFrom = getdiff.start;
                this.posSelectLength = 0;
                this.step = this.step + 2;
            }
            this.mirror = targetString;
            return (targetString);
        }
    }

    /// <TextHistory>
    ///  Text操作用クラス
    /// </TextHistory>
    class TextHistory
    {
        /// <summary>
        /// history[step] is the current text. Entries before it are undo states, and entries after
        /// it are redo states.
        /// </summary>
        public List<string> history;
        public int step;
        public bool locked;

        public TextHistory(String newlist)
        {
            this.locked = false;
            this.history = new List<string>();
            this.step = 0;
            this.history.Add(newlist);
        }

        public TextHistory()
        {
            this.locked = false;
            this.history = new List<string>();
            this.step = 0;
        }

        //新規登録
        public void setHistory(string text)
        {
            // Drops the redo snapshots, then appends: history [A, B, C] at step 1 becomes [A, B,
            // D] at step 2. It needs at least step + 1 entries, which the constructor taking a
            // string provides.
            this.history.RemoveRange(this.step + 1, this.history.Count - (this.step + 1));
            this.history.Add(text);
            this.step = this.step + 1;
        }

        //取り出し
        public string getHistory(int s)
        {
            // s is relative to step, and step is not moved here. getHistory(-1) returns the
            // previous snapshot, and addStep(-1) must follow to make it current.
            string r = this.history[this.step + s];
            return (r);
        }

        //アンドゥできるかどうか
        public bool canUndo()
        {
            bool flag;
            if (0 < this.step)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        //リドゥできるかどうか
        public bool canRedo()
        {
            bool flag;
            // The last index is Count - 1, so redo needs at least one snapshot after step.
            if (this.step < this.history.Count - 1)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public void addStep(int s)
        {
            // Moves the cursor without bounds checks, so canUndo or canRedo should be consulted
            // first.
            this.step = this.step + s;
        }
    }

    /// <class TextBoxCmd</class>
    class TextBoxCmd : TextBox
    {
        public TextBoxCmd()
        {

        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Returning false without calling the base means neither the TextBox's own command-key
            // handling nor the parent form's menus and shortcuts see the key at this stage. The
            // message then continues to normal key processing in the box.
            return (false);
        }
    }

    /// <class VersionCheck</class>
    /// <summary>
    /// Version Checking.
    /// </summary>
    class VersionCheck
    {
        /// <summary>
        /// The FIN_ fields are the inputs. The webxml_ fields receive either the server's values or
        /// the fallbacks set on a WebException, and complete turns true once access has finished.
        /// </summary>
        public string FIN_updatecheckURL;
        public string FIN_version;

        public bool complete;
        public string webxml_version;
        public string webxml_logline;
        public bool webxml_infoActive;
        public string webxml_infoStr;
        public string webxml_infoURL;

        public VersionCheck(string url, string ver)
        {
            this.FIN_updatecheckURL = url;
            this.FIN_version = ver;
            this.complete = false;
        }

        public void access()
        {
            XmlDocument webxml = null;
            HttpWebResponse hwr = null;
            // The version is escaped into the query, for example 1.0 beta becomes v=1.0%20beta.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.FIN_updatecheckURL + "?v=" + Uri.EscapeUriString(this.FIN_version));
            System.IO.StreamReader sr = null;
            System.IO.Stream resStream = null;
            HttpWebResponse res = null;

            // A 5000 ms limit on GetResponse; when it runs out, the WebException has status
            // Timeout.
            request.Timeout = 5000;

            try
            {
                res = (HttpWebResponse)request.GetResponse();
                resStream = res.GetResponseStream();
                sr = new System.IO.StreamReader(resStream);
                webxml = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities named
                // in the response.
                webxml.XmlResolver = null;
                webxml.LoadXml(sr.ReadToEnd());

                // Each node is required. A missing one throws NullReferenceException and a bad
                // active value throws FormatException. Neither is a WebException, so they leave
                // access after the finally runs, as a malformed document does.
                webxml_version = webxml.SelectSingleNode("/PSSTPSST/Version").InnerXml;
                webxml_logline = webxml.SelectSingleNode("/PSSTPSST/LogLine").InnerXml;
                webxml_infoActive = Boolean.Parse(webxml.SelectSingleNode("/PSSTPSST/Information/@active").InnerXml);
                webxml_infoStr = webxml.SelectSingleNode("/PSSTPSST/Information/String").InnerXml;
                webxml_infoURL = webxml.SelectSingleNode("/PSSTPSST/Information/URL").InnerXml;
            }
            catch (WebException e)
            {
                // Every failure branch sets the same five fields: the version and information
                // fields are blanked, and the log line carries the reason.
                if (e.Status == System.Net.WebExceptionStatus.Timeout)
                {
                    webxml_version = "";
                    webxml_logline = "バージョン確認の通信がタイムアウトしました.";
                    webxml_infoActive = false;
                    webxml_infoStr = "";
                    webxml_infoURL = "";
                }
                else if (e.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    // With a protocol error, the server's response is in e.Response. A 404 gets a
                    // fixed message, and other codes show the server's status text.
                    hwr = (HttpWebResponse)e.Response;
                    if (hwr.StatusCode == HttpStatusCode.NotFound)
                    {
                        webxml_version = "";
                        webxml_logline = "サーバの準備ができていないようです.";
                        webxml_infoActive = false;
                        webxml_infoStr = "";
                        webxml_infoURL = "";
                    }
                    else
                    {
                        webxml_version = "";
                        webxml_logline = hwr.StatusDescription.ToString();
                        webxml_infoActive = false;
                        webxml_infoStr = "";
                        webxml_infoURL = "";
                    }
                }
                else
                {
                    webxml_version = "";
                    webxml_logline = "バージョン確認の通信に失敗しました.";
                    webxml_infoActive = false;
                    webxml_infoStr = "";
                    webxml_infoURL = "";
                }
                return;
            }
            finally
            {
                // Set after every attempt, including failed or thrown ones, so it means finished,
                // not succeeded. Closing a response also closes its stream and reader.
                this.complete = true;
                if (res != null) res.Close();
                if (hwr != null) hwr.Close();
            }
        }
    }

}

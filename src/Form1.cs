/*
 * Runs the main window of a batch renamer. openDirectory lists the matching file or folder names
 * of one directory in the read-only left box, the right box holds one new name per line, and the
 * rename handler pairs the two boxes row by row, checks each pair, asks for confirmation in a grid
 * and moves the entries. The right box is filled by hand, from a CSV or text file, or by the
 * append, number, replace, tab and timestamp/Exif tools; each tool rebuilds all lines and records
 * the whole result in difflist for Ctrl+Z and Ctrl+Shift+Z. DIR_current, opelock and
 * difflist.locked are shared across handlers: a directory must be opened before renaming, and bulk
 * edits raise opelock through lockItems while the progress form is shown. Settings are read from
 * the XML ini and the localize file in the constructor and written back through getIni when the
 * form closes, and an optional version check started in Form1_Shown is polled by timer1.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml; 
using System.Diagnostics;
using System.Collections;
using System.Xml.XPath;
using System.Threading;

namespace PSSTPSST4
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region メンバの定義

		/// <summary>
		/// Folder of the running assembly with a trailing backslash appended, so every path below
		/// is built by plain string concatenation.
		/// </summary>
		String FIN_exepath;
		String FIN_version;
		String FIN_inifile;
		/// <summary>
		/// Template file that canCopyChk copies under each proposed new name; Form1_Shown closes
		/// the form when it is absent.
		/// </summary>
		String FIN_filechk;
		/// <summary>
		/// Directory that receives those throw-away copies; each copy is deleted again straight
		/// after it is made.
		/// </summary>
		String FIN_dirchk;
		/// <summary>
		/// Folder and file of the localize XML, which supplies the timestamp and Exif keyword lists
		/// and the keyreplace table; Form1_Shown closes the form when the file is absent.
		/// </summary>
		String FIN_dirreplacekey;
		String FIN_filereplacekey;

		//アップデート
		String FIN_updatecheckURL;

		//通信を行うか
		bool allowHTTP;
		//ユーザに通信を行うか確認済みか
		bool confirmedHTTP;

		//現在のウィンドウサイズ（最大/最小化解除時用）
		int tempWidth;
		int tempHeight;

		//panel1幅の一時退避
		int panelL_tempWidth;
		//panelF1高さの一時退避
		int panelF1_tempHeight;

		//margin項目の高さ/幅
		int marginAllWidth;
		/// <summary>
		/// Both margins are measured once in the constructor as the form size minus the two panes,
		/// and the splitter and resize handlers subtract them to work out how much room is left for
		/// panelR or panelLog.
		/// </summary>
		int marginAllHeight;

		//設定
		Config conf;

		//(ファイル/フォルダモードで)表示しているディレクトリ
		String DIR_current;
		//すべてのファイルのハッシュ
		Hashtable ht_allFiles;

		//フィルタにヒットしたファイルとそのファイルであるか(bool)
		Hashtable ht_hit;

		//リネーム前後のステータス（2(周辺状況警告)->1(リネーム中)->0(-)）、エラー(-1)、除外中(-2)
		Hashtable ht_status;
		//ステータスメッセージ(含ステータス>0)
		Hashtable ht_statusMSG;

		//検索/置換キーワードの置換文字列（日本語ファイルの不正パス回避のため）
		Hashtable keyreplace;

		//操作ロック(レジストリから取ってきた字面を編集中に元の字面に戻されないよう)
		bool opelock;

		//リネームのundo/redoステータス（1:普通に取り消し/やり直し、-1:リネームのみ取り消し/やり直し）
		int FLG_int_UnRedo;

		/* 進捗 */
		FormProgress formP;

		/* ヘルプ */
		FormHelp formHelp;

		/* textBoxN用文字列入力補助クラス */
		TextDiffList difflist;

		/* リネーム用文字列入力補助クラス */
		TextHistory historyRename;

		//バージョンチェック用クラス
		VersionCheck vc;

		/// <summary>
		/// panelLB1 to panelLB3 and panelRB1 to panelRB3 are alternate tool panels, shown one at a
		/// time in each pane by toolStripButtonL1 to L3 and R1 to R3.
		/// </summary>
		private Panel panelLB;
		private ToolStrip toolStripL;
		private ToolStripButton toolStripButtonL3;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButtonL2;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButtonL1;
		private Panel panelLB1;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripPanel BottomToolStripPanel;
		private ToolStripPanel TopToolStripPanel;
		private ToolStripPanel RightToolStripPanel;
		private ToolStripPanel LeftToolStripPanel;
		private ToolStripContentPanel ContentPanel;
		private Panel panelLB3;
		private Panel panelLB2;

		private ComboBox comboBoxDirectory;
		private RadioButton radioModeDrop;
		private RadioButton radioModeFolder;
		private RadioButton radioModeFile;
		private Button buttonDirectory;
		private Panel panelTL;
		private Panel panelTR;
		private TextBox textBoxC;
		private Panel panelLT;
		private Panel panelLTR;
		private Panel panelLC;
		private TextBox textBoxFilter;
		private RadioButton radioButtonFilterWC;
		private CheckBox checkBoxFilterIC;
		private RadioButton radioButtonFilterREG;
		private Panel panelLB2Tool;
		private Button buttonReload;
		private Panel panelRB;
		private Panel panelRT;
		private Panel panelRC;
		private TextBox textBoxException;
		private Panel panelRB3;
		private Panel panelRB2;
		private Panel panelRB1;
		private Button buttonClear;
		private Button buttonAppendNameH;
		private Button buttonAppendExtention;
		private Button buttonAppendNameT;
		private Label labelReplaceR;
		private Label labelReplaceF;
		private CheckBox checkBoxReplaceReg;
		private Button buttonReplace;
		private Panel panelRTR;
		private ComboBox comboReplaceR;
		private CheckBox checkBoxReplaceIC;
		private TextBoxCmd textBoxN;
		private System.Windows.Forms.Timer timer1;
		private Panel panelRB1Tool;
		private Button buttonAppendStrT;
		private Button buttonAppendNumT;
		private Button buttonAppendNumH;
		private Button buttonAppendStrH;
		private Label labelAppendNum;
		private Label labelAppendStr;
		private Panel panelDirectory;
		private TextBox textBoxExe;
		private ComboBox comboAppendStr;
		private ComboBox comboAppendNum;
		private Button buttonRenameUndo;
		private Button buttonRenameRedo;
		private Button buttonTextRedo;
		private Button buttonTextUndo;
		private Button buttonCut;
		private Button buttonTabDel;
		private Button buttonTabIns;
		private TabControl tabControlTools;
		private TabPage tabPageTimestamp;
		private ComboBox comboBoxTimestampSup;
		private ComboBox comboBoxTimestamp;
		private Button buttonReplaceTimestamp;
		private TabPage tabPageFile;
		private Button buttonCSVLoad;
		private ComboBox comboBoxEncSave;
		private ComboBox comboBoxEncOpen;
		private Button buttonCSVSave;
		private CheckBox checkBoxExceptionHid;
		private CheckBox checkBoxExceptionSys;
		private CheckBox checkBoxExceptionRO;
		private Panel panelLog;
		private TextBox textBoxLog;
		private Button buttonHelp;
		private Panel panelB;
		private Splitter splitter2;
		private TabPage tabPageExif;
		private Button buttonReplaceExif;
		private Button buttonTimestampSupT;
		private Button buttonTimestampSupH;
		private Button buttonExifSupT;
		private Button buttonExifSupH;
		private ComboBox comboBoxExifSup;
		private Button buttonLB3Def;
		private Button buttonLB2Def;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButtonR3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton toolStripButtonR2;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton toolStripButtonR1;
		private ToolStripSeparator toolStripSeparator6;
		private ComboBox comboReplaceF;
		private Panel panelT;
		private Panel panelF1;
		private Panel panelF2;
		private Panel panelL;
		private Panel panelR;
		private Splitter splitter1;
		private Button buttonRename;
		private Button buttonCopy;
		private System.ComponentModel.IContainer components;

		#endregion


		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The folder comes from the assembly location rather than the working directory, so
			// the ini, system and localize files are found even when the program is started from
			// elsewhere.
			FIN_exepath   = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)+@"\";
			FIN_inifile   = FIN_exepath + "PSSTPSST.xml";
			FIN_dirchk    = FIN_exepath + @"system\";
			FIN_filechk   = FIN_dirchk + "psstchk";
			FIN_dirreplacekey   = FIN_exepath + @"localize\";
			FIN_filereplacekey  = FIN_dirreplacekey + "ja.xml";
			// The same version string goes into the first log line, the help window title, the
			// saved ini and the VersionCheck request.
			FIN_version   = "4.21";

			// Only used in Form1_Shown, and only when allowHTTP is true.
			FIN_updatecheckURL = "http://update.example/psstpsst4/version.php";

			// Both start false; confirmedHTTP becomes true only after the ini values are read, so
			// a missing or unreadable ini makes Form1_Shown ask the user about update checks.
			allowHTTP     = false;
			confirmedHTTP = false;

			//子Form
			formP    = new FormProgress();
			// As an owned form, the progress window stays above this form and is minimized and
			// closed together with it.
			AddOwnedForm(formP);
			formHelp = new FormHelp();

			conf    = new Config();

			difflist       = new TextDiffList();
			historyRename  = new TextHistory();

			// Written before any other log line, so this is always the first text in textBoxLog.
			wlog("PSSTPSST version " + this.FIN_version + " Copyright (C) 2001-2013 Example Author\r\n");

			//formHelpへの初期値代入
			formHelp.setText("PSSTPSST");
			formHelp.setApliName("PSSTPSST version " + this.FIN_version);

			//基礎値の設定
			ht_hit           = new Hashtable();
			// Empty tables are created here so that handlers running before any directory is
			// opened never see null.
			ht_allFiles      = new Hashtable();
			ht_status        = new Hashtable();
			ht_statusMSG     = new Hashtable();

			// These snapshots use the designer layout, before the ini sizes are applied;
			// Form1_SizeChanged and the splitter handlers compare later sizes against them.
			tempWidth   = this.Width;
			tempHeight  = this.Height;

			panelL_tempWidth   = panelL.Width;
			panelF1_tempHeight = panelF1.Height;

			// With the designer layout, panelL and panelR are each 320 wide, so marginAllWidth is
			// the form width minus 640; it covers the borders, padding and splitter that belong to
			// neither pane.
			marginAllWidth     = this.Width - (panelL.Width + panelR.Width);
			marginAllHeight    = this.Height - (panelF1.Height + panelLog.Height);

			DIR_current = "";
			// Index 0 is UTF-8, so both encodings have a valid selection even if the ini cannot be
			// read.
			comboBoxEncOpen.SelectedIndex = 0;
			comboBoxEncSave.SelectedIndex = 0;

			//起動中に操作を受け付けるか
			opelock = false;
			//Undo/Redoステータス（1:ファイル、-1:ビュー）
			FLG_int_UnRedo = 0;


			IniXml readedIni = new IniXml();

			/* ini読み込み */
			try
			{
				// If loading the file fails, the outer catch skips every setting, and the designer
				// defaults stay in effect.
				XmlDocument xdoc = new XmlDocument();
				xdoc.Load( FIN_inifile );
				readedIni.SetXmlDocument(xdoc);

				//Directory
				String[] u = new String[1];
				// "\r\n" is the separator that getIni writes after each list item, so splitting on
				// it restores the saved combo box histories.
				u[0] = "\r\n";

				// A failure in this inner block keeps the settings applied before it; everything
				// after the failing line stays at its designer default.
				try
				{
					allowHTTP     = readedIni.allowHTTP;
					confirmedHTTP = true;

					panelL.Width		     = readedIni.pL_width;
					Size				     = new System.Drawing.Size(readedIni.width, readedIni.height);
					Location	             = new System.Drawing.Point(readedIni.x, readedIni.y);

					panelLog.Height         = readedIni.pB_height;

					{
						// Items are added in saved order, and getIni saved them in combo order, so
						// the most recent directory stays first.
						String[] v = readedIni.directory.Split( u, StringSplitOptions.RemoveEmptyEntries );
						for( int i=0; i<v.Length; i++ )
						{
							if( v[i] != "" )
							{
								comboBoxDirectory.Items.Add( v[i] );
							}
						}
					}

					textBoxFilter.Text           = readedIni.filter;
					// The ini stores an ignore-case flag, while the checkbox means case-sensitive,
					// so the value is negated here and again in getIni.
					radioButtonFilterWC.Checked  = (! readedIni.filter_REG );
					radioButtonFilterREG.Checked = readedIni.filter_REG;
					checkBoxFilterIC.Checked     = (! readedIni.filter_IC );

					// Checking a button and then calling its click handler runs the same path as a
					// user click; a stored 0 or any value outside 1 to 3 leaves every bottom-left
					// panel hidden.
					switch ( readedIni.pLB )
					{
						case 1:
							toolStripButtonL1.Checked = true;
							toolStripButtonL1_Click( null, null );
							break; 
						case 2:
							toolStripButtonL2.Checked = true;
							toolStripButtonL2_Click( null, null );
							break; 
						case 3:
							toolStripButtonL3.Checked = true;
							toolStripButtonL3_Click( null, null );
							break; 
					} 

					switch ( readedIni.pRB )
					{
						case 1:
							toolStripButtonR1.Checked = true;
							toolStripButtonR1_Click( null, null );
							break; 
						case 2:
							toolStripButtonR2.Checked = true;
							toolStripButtonR2_Click( null, null );
							break; 
						case 3:
							toolStripButtonR3.Checked = true;
							toolStripButtonR3_Click( null, null );
							break; 
					} 

					// The stored index is assigned directly; getIni writes only values from 0 to
					// 3.
					tabControlTools.SelectedIndex= readedIni.pRB3_tab;

					textBoxException.Text         = readedIni.exception;

					checkBoxExceptionRO.Checked   = readedIni.exception_RO;
					checkBoxExceptionHid.Checked  = readedIni.exception_Hid;
					checkBoxExceptionSys.Checked  = readedIni.exception_Sys;

					{
						// Only the string history passes through htmlDecode, which turns &amp;,
						// &quot;, &lt; and &gt; back into characters.
						String[] v = readedIni.appendStr.Split( u, StringSplitOptions.RemoveEmptyEntries );
						for( int i=0; i<v.Length; i++ )
						{
							if( v[i] != "" )
							{
								comboAppendStr.Items.Add( htmlDecode(v[i]) );
							}
						}
					}
					{
						String[] v = readedIni.appendNum.Split( u, StringSplitOptions.RemoveEmptyEntries );
						for( int i=0; i<v.Length; i++ )
						{
							if( v[i] != "" )
							{
								comboAppendNum.Items.Add( v[i] );
							}
						}
					}
					{
						String[] v = readedIni.replaceF.Split( u, StringSplitOptions.RemoveEmptyEntries );
						for( int i=0; i<v.Length; i++ )
						{
							if( v[i] != "" )
							{
								comboReplaceF.Items.Add( v[i] );
							}
						}
					}
					{
						String[] v = readedIni.replaceR.Split( u, StringSplitOptions.RemoveEmptyEntries );
						for( int i=0; i<v.Length; i++ )
						{
							if( v[i] != "" )
							{
								comboReplaceR.Items.Add( v[i] );
							}
						}
					}

					checkBoxReplaceReg.Checked   = readedIni.replace_REG;
					checkBoxReplaceIC.Checked    = (!readedIni.replace_IC);

					//csv
					//////open
					comboBoxEncOpen.SelectedIndex = 0;
					// The saved encoding name is matched against the item text; with no match,
					// index 0 (UTF-8) stays selected.
					for( int i=0; i<comboBoxEncOpen.Items.Count; i++ )
					{
						if( comboBoxEncOpen.Items[i].ToString() == readedIni.enc_Open )
						{
							comboBoxEncOpen.SelectedIndex = i;
						}
					}

					//////save
					comboBoxEncSave.SelectedIndex = 0;
					for( int i=0; i<comboBoxEncSave.Items.Count; i++ )
					{
						if( comboBoxEncSave.Items[i].ToString() == readedIni.enc_Save )
						{
							comboBoxEncSave.SelectedIndex = i;
						}
					}

					// The stored property name is mapped back to the combo index that getIni
					// turned into that name; an unknown name keeps index 0, creation time.
					comboBoxTimestamp.SelectedIndex = 0;
					if( readedIni.file_timestamp == "CreationTime" ){
						comboBoxTimestamp.SelectedIndex = 0;
					}else if( readedIni.file_timestamp == "LastWriteTime" ){
						comboBoxTimestamp.SelectedIndex = 1;
					}else if( readedIni.file_timestamp == "LastAccessTime" ){
						comboBoxTimestamp.SelectedIndex = 2;
					}

				}catch(System.Exception myEx){
					// Errors are only written to debug output, so a partly read ini never stops
					// the form from opening.
					voidExceptions( myEx );
				}

			}catch(System.Exception myEx){
				// A missing or malformed ini file lands here before confirmedHTTP is set, so the
				// update-check question will be asked.
				voidExceptions( myEx );
			}

			/* localize読み込み */
			localizeXml readedLocalize = new localizeXml();

			// The localize file fills the timestamp and Exif keyword combos and provides
			// keyreplace, which replaceKeywords uses to turn keywords into date formats.
			try
			{
				XmlDocument xdoc = new XmlDocument();
				xdoc.Load( FIN_filereplacekey );
				readedLocalize.SetXmlDocument(xdoc);

				{
					String[] v = readedLocalize.GetCollectionArray("Timestamp");
					for( int i=0; i<v.Length; i++ )
					{
						comboBoxTimestampSup.Items.Add( v[i] );
					}
				}

				// Setting index 0 throws when the Timestamp collection is empty; the catch then
				// skips the Exif list and keyreplace as well.
				comboBoxTimestampSup.SelectedIndex = 0;


				{
					String[] v = readedLocalize.GetCollectionArray("Exif");
					for( int i=0; i<v.Length; i++ )
					{
						comboBoxExifSup.Items.Add( v[i] );
					}
				}

				comboBoxExifSup.SelectedIndex = 0;

				//keyreplace取得
				keyreplace     = readedLocalize.GetKeyreplace();

			}catch(System.Exception myEx){
				voidExceptions( myEx );
			}


			/* 起動引数はディレクトリ指定か */
			String[] args = System.Environment.GetCommandLineArgs();
			// args[0] is the executable itself, so only later arguments can match the --dir= and
			// --mode= forms.
			String path  = "";
			bool prmfound= false;
			for( int i=0; i<args.Length;++i )
			{
				// For example --dir="D:\pics\" has its prefix, quotes and trailing backslashes
				// stripped, leaving D:\pics.
				if( Regex.IsMatch( args[i], @"^--dir=" ) ){
					prmfound= true;
					path    = Regex.Replace( args[i], @"^--dir=", "" );
					//二重引用符を削除
					path    = path.Replace("\"","");
					path    = path.TrimEnd( @"\".ToCharArray() );
					
				}else if( args[i] == @"--mode=f" ){
					prmfound            = true;
					// Modes are applied while the arguments are scanned, before the directory is
					// opened below, because openDirectory reads radioModeFolder to choose between
					// files and folders.
					radioModeFile.Checked=true;
				
				}else if( args[i] == @"--mode=d" ){
					prmfound            = true;
					radioModeFolder.Checked=true;
				}
			}

			//--dirで見つからなかったならば--dirは付けられていない可能性
			if( path == "" && args.Length == 2 && ! prmfound )
			{
				// A single argument with no recognised prefix is taken as the path, which covers
				// dropping a file or folder on the executable.
				path = args[1];
			}

			//dirにファイルが渡されていたならばディレクトリを返す
			if( File.Exists(path) )
			{
				// If a file was given, its folder is opened instead.
				path = Path.GetDirectoryName( path );
			}

			if( path != "" )
			{
				// The path is put in the combo box and history first, and is then listed.
				comboBoxDirectory.Text = path;
				comboBoxDirectoryAdded( path );
				openDirectory( path );
			}
		}


		/// <summary>
		/// 例外の内容をデバッグ出力します。
		/// </summary>
		private void voidExceptions( Exception e )
		{
			// Output goes only to the debugger through Debug.WriteLine, which is compiled out of
			// builds without DEBUG, so callers that need a user-visible message log it themselves
			// with wlog.
			Debug.WriteLine( "-------- Error --------" );
			Debug.WriteLine( e.Message );
			Debug.WriteLine( "-------- ----- --------" );
		}


		/// <summary>
		/// Runs once, after the form first appears: it settles whether to contact the update
		/// service, starts that check, and verifies that the two required data files exist.
		/// </summary>
		private void Form1_Shown(object sender, System.EventArgs e){

			//通信を行うか指定されていない場合ユーザに確認する
			if( (! this.confirmedHTTP) && System.Windows.Forms.MessageBox.Show(
							  "起動時に通信を行い、アップデートのチェックをしますか？\u3000" + "\r\n"
							+ "※この処理により起動が遅くなることはありません。" + "\r\n"
							+ "\r\n"
							+ "（この設定はあとから変更可能です）" + "\r\n"
							,"PSSTPSST 起動時の設定"
							,MessageBoxButtons.YesNo, MessageBoxIcon.Question
							) == DialogResult.Yes )
			{
				// Only a Yes answer enables the check; getIni later saves the value that formHelp
				// holds, so the answer is remembered from then on.
				allowHTTP     = true;
			}

			//通信を行う
			if( allowHTTP ){
				//バージョンチェック（開始）
				this.vc = new VersionCheck( this.FIN_updatecheckURL, this.FIN_version );
				// VersionCheck.access runs on its own thread so the window stays responsive;
				// results are read on the UI thread by timer1_Tick once vc.complete is true.
				ThreadStart vcts = new ThreadStart(this.vc.access);
				Thread vct = new Thread(vcts);
				vct.Start();
				wlog("バージョンチェック中... ");

				// timer1 ticks every 1000 ms and stops itself once the check has completed.
				this.timer1.Start();
			}
			// formHelp gets the current choice, and getIni reads it back from there when saving.
			this.formHelp.setAllowHTTP(allowHTTP);
			
			//システムファイルチェック
			if (!File.Exists(FIN_filechk))
			{
				// Without the template file, canCopyChk would reject every new name, so the form
				// refuses to run.
				System.Windows.Forms.MessageBox.Show(
					"システムファイルがありません。" + "\r\n"
					+ "アプリケーションを終了します。\u3000"
					 ,"PSSTPSST エラー"
					 ,MessageBoxButtons.OK, MessageBoxIcon.Error
					 );
				this.Close();
			}

			//replace-keyが存在するかチェック
			if (!File.Exists(FIN_filereplacekey))
			{
				// The same applies to the localize file, without which the keyword combos and
				// keyreplace stay empty.
				System.Windows.Forms.MessageBox.Show(
					"localizeファイルがありません。" + "\r\n"
					+ "アプリケーションを終了します。\u3000"
					 ,"PSSTPSST エラー"
					 ,MessageBoxButtons.OK, MessageBoxIcon.Error
					 );
				this.Close();
			}

			//comboBoxDirectory
			comboBoxDirectory.Width = panelDirectory.Width - 48;
			// 48 pixels are left free at the right for buttonDirectory, and the log box takes the
			// same width as the directory combo.
			textBoxLog.Width = panelDirectory.Width - 48;

		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		private void disposeComponents()
		{
			// components holds non-control parts such as timer1, and is null if
			// InitializeComponent did not create it.
			if( components != null )
			{
				components.Dispose();
			}
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.panelT = new System.Windows.Forms.Panel();
			this.panelTR = new System.Windows.Forms.Panel();
			this.textBoxExe = new System.Windows.Forms.TextBox();
			this.panelTL = new System.Windows.Forms.Panel();
			this.panelF1 = new System.Windows.Forms.Panel();
			this.panelF2 = new System.Windows.Forms.Panel();
			this.panelR = new System.Windows.Forms.Panel();
			this.panelRC = new System.Windows.Forms.Panel();
			this.textBoxN = new PSSTPSST4.TextBoxCmd();
			this.panelRB = new System.Windows.Forms.Panel();
			this.panelRB3 = new System.Windows.Forms.Panel();
			this.tabControlTools = new System.Windows.Forms.TabControl();
			this.tabPageTimestamp = new System.Windows.Forms.TabPage();
			this.buttonTimestampSupT = new System.Windows.Forms.Button();
			this.buttonTimestampSupH = new System.Windows.Forms.Button();
			this.comboBoxTimestampSup = new System.Windows.Forms.ComboBox();
			this.comboBoxTimestamp = new System.Windows.Forms.ComboBox();
			this.buttonReplaceTimestamp = new System.Windows.Forms.Button();
			this.tabPageExif = new System.Windows.Forms.TabPage();
			this.buttonExifSupT = new System.Windows.Forms.Button();
			this.buttonExifSupH = new System.Windows.Forms.Button();
			this.comboBoxExifSup = new System.Windows.Forms.ComboBox();
			this.buttonReplaceExif = new System.Windows.Forms.Button();
			this.tabPageFile = new System.Windows.Forms.TabPage();
			this.buttonCSVLoad = new System.Windows.Forms.Button();
			this.comboBoxEncSave = new System.Windows.Forms.ComboBox();
			this.comboBoxEncOpen = new System.Windows.Forms.ComboBox();
			this.buttonCSVSave = new System.Windows.Forms.Button();
			this.panelRB2 = new System.Windows.Forms.Panel();
			this.buttonTabDel = new System.Windows.Forms.Button();
			this.buttonTabIns = new System.Windows.Forms.Button();
			this.checkBoxReplaceIC = new System.Windows.Forms.CheckBox();
			this.comboReplaceR = new System.Windows.Forms.ComboBox();
			this.comboReplaceF = new System.Windows.Forms.ComboBox();
			this.buttonReplace = new System.Windows.Forms.Button();
			this.checkBoxReplaceReg = new System.Windows.Forms.CheckBox();
			this.labelReplaceR = new System.Windows.Forms.Label();
			this.labelReplaceF = new System.Windows.Forms.Label();
			this.panelRB1 = new System.Windows.Forms.Panel();
			this.panelRB1Tool = new System.Windows.Forms.Panel();
			this.comboAppendNum = new System.Windows.Forms.ComboBox();
			this.comboAppendStr = new System.Windows.Forms.ComboBox();
			this.buttonAppendStrT = new System.Windows.Forms.Button();
			this.buttonAppendNumT = new System.Windows.Forms.Button();
			this.buttonAppendNumH = new System.Windows.Forms.Button();
			this.buttonAppendStrH = new System.Windows.Forms.Button();
			this.labelAppendNum = new System.Windows.Forms.Label();
			this.labelAppendStr = new System.Windows.Forms.Label();
			this.buttonAppendExtention = new System.Windows.Forms.Button();
			this.buttonAppendNameT = new System.Windows.Forms.Button();
			this.buttonAppendNameH = new System.Windows.Forms.Button();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonR3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonR2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonR1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.panelRT = new System.Windows.Forms.Panel();
			this.panelRTR = new System.Windows.Forms.Panel();
			this.buttonCut = new System.Windows.Forms.Button();
			this.buttonTextRedo = new System.Windows.Forms.Button();
			this.buttonTextUndo = new System.Windows.Forms.Button();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonCopy = new System.Windows.Forms.Button();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelL = new System.Windows.Forms.Panel();
			this.panelLC = new System.Windows.Forms.Panel();
			this.textBoxC = new System.Windows.Forms.TextBox();
			this.panelLT = new System.Windows.Forms.Panel();
			this.buttonRenameRedo = new System.Windows.Forms.Button();
			this.buttonRenameUndo = new System.Windows.Forms.Button();
			this.buttonReload = new System.Windows.Forms.Button();
			this.panelLTR = new System.Windows.Forms.Panel();
			this.buttonRename = new System.Windows.Forms.Button();
			this.panelLB = new System.Windows.Forms.Panel();
			this.panelLB3 = new System.Windows.Forms.Panel();
			this.buttonLB3Def = new System.Windows.Forms.Button();
			this.checkBoxExceptionHid = new System.Windows.Forms.CheckBox();
			this.checkBoxExceptionSys = new System.Windows.Forms.CheckBox();
			this.checkBoxExceptionRO = new System.Windows.Forms.CheckBox();
			this.textBoxException = new System.Windows.Forms.TextBox();
			this.panelLB2 = new System.Windows.Forms.Panel();
			this.panelLB2Tool = new System.Windows.Forms.Panel();
			this.buttonLB2Def = new System.Windows.Forms.Button();
			this.radioButtonFilterWC = new System.Windows.Forms.RadioButton();
			this.checkBoxFilterIC = new System.Windows.Forms.CheckBox();
			this.radioButtonFilterREG = new System.Windows.Forms.RadioButton();
			this.textBoxFilter = new System.Windows.Forms.TextBox();
			this.panelLB1 = new System.Windows.Forms.Panel();
			this.radioModeDrop = new System.Windows.Forms.RadioButton();
			this.radioModeFolder = new System.Windows.Forms.RadioButton();
			this.radioModeFile = new System.Windows.Forms.RadioButton();
			this.toolStripL = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonL3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonL2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonL1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.panelDirectory = new System.Windows.Forms.Panel();
			this.buttonDirectory = new System.Windows.Forms.Button();
			this.comboBoxDirectory = new System.Windows.Forms.ComboBox();
			this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panelLog = new System.Windows.Forms.Panel();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.panelB = new System.Windows.Forms.Panel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panelT.SuspendLayout();
			this.panelTR.SuspendLayout();
			this.panelF1.SuspendLayout();
			this.panelF2.SuspendLayout();
			this.panelR.SuspendLayout();
			this.panelRC.SuspendLayout();
			this.panelRB.SuspendLayout();
			this.panelRB3.SuspendLayout();
			this.tabControlTools.SuspendLayout();
			this.tabPageTimestamp.SuspendLayout();
			this.tabPageExif.SuspendLayout();
			this.tabPageFile.SuspendLayout();
			this.panelRB2.SuspendLayout();
			this.panelRB1.SuspendLayout();
			this.panelRB1Tool.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panelRT.SuspendLayout();
			this.panelRTR.SuspendLayout();
			this.panelL.SuspendLayout();
			this.panelLC.SuspendLayout();
			this.panelLT.SuspendLayout();
			this.panelLTR.SuspendLayout();
			this.panelLB.SuspendLayout();
			this.panelLB3.SuspendLayout();
			this.panelLB2.SuspendLayout();
			this.panelLB2Tool.SuspendLayout();
			this.panelLB1.SuspendLayout();
			this.toolStripL.SuspendLayout();
			this.panelDirectory.SuspendLayout();
			this.panelLog.SuspendLayout();
			this.panelB.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelT
			// 
			this.panelT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(214)))));
			this.panelT.Controls.Add(this.panelTR);
			this.panelT.Controls.Add(this.panelTL);
			this.panelT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelT.Location = new System.Drawing.Point(0, 0);
			this.panelT.Name = "panelT";
			this.panelT.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.panelT.Size = new System.Drawing.Size(652, 28);
			this.panelT.TabIndex = 100;
			// 
			// panelTR
			// 
			this.panelTR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTR.BackgroundImage")));
			this.panelTR.Controls.Add(this.textBoxExe);
			this.panelTR.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelTR.Location = new System.Drawing.Point(448, 0);
			this.panelTR.Name = "panelTR";
			this.panelTR.Size = new System.Drawing.Size(200, 28);
			this.panelTR.TabIndex = 0;
			// 
			// textBoxExe
			// 
			this.textBoxExe.Location = new System.Drawing.Point(3, 3);
			this.textBoxExe.Multiline = true;
			this.textBoxExe.Name = "textBoxExe";
			this.textBoxExe.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxExe.Size = new System.Drawing.Size(12, 12);
			this.textBoxExe.TabIndex = 1;
			this.textBoxExe.Visible = false;
			this.textBoxExe.WordWrap = false;
			// 
			// panelTL
			// 
			this.panelTL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTL.BackgroundImage")));
			this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelTL.Location = new System.Drawing.Point(4, 0);
			this.panelTL.Name = "panelTL";
			this.panelTL.Size = new System.Drawing.Size(200, 28);
			this.panelTL.TabIndex = 0;
			// 
			// panelF1
			// 
			this.panelF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(214)))));
			this.panelF1.Controls.Add(this.panelF2);
			this.panelF1.Controls.Add(this.panelDirectory);
			this.panelF1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelF1.Location = new System.Drawing.Point(0, 0);
			this.panelF1.MinimumSize = new System.Drawing.Size(0, 300);
			this.panelF1.Name = "panelF1";
			this.panelF1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.panelF1.Size = new System.Drawing.Size(652, 360);
			this.panelF1.TabIndex = 101;
			// 
			// panelF2
			// 
			this.panelF2.BackColor = System.Drawing.Color.Navy;
			this.panelF2.Controls.Add(this.panelR);
			this.panelF2.Controls.Add(this.splitter1);
			this.panelF2.Controls.Add(this.panelL);
			this.panelF2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelF2.Location = new System.Drawing.Point(4, 0);
			this.panelF2.Name = "panelF2";
			this.panelF2.Size = new System.Drawing.Size(644, 331);
			this.panelF2.TabIndex = 102;
			// 
			// panelR
			// 
			this.panelR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelR.Controls.Add(this.panelRC);
			this.panelR.Controls.Add(this.panelRB);
			this.panelR.Controls.Add(this.panelRT);
			this.panelR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelR.Location = new System.Drawing.Point(324, 0);
			this.panelR.MinimumSize = new System.Drawing.Size(320, 0);
			this.panelR.Name = "panelR";
			this.panelR.Size = new System.Drawing.Size(320, 331);
			this.panelR.TabIndex = 104;
			// 
			// panelRC
			// 
			this.panelRC.AutoSize = true;
			this.panelRC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelRC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelRC.Controls.Add(this.textBoxN);
			this.panelRC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRC.Location = new System.Drawing.Point(0, 28);
			this.panelRC.Name = "panelRC";
			this.panelRC.Padding = new System.Windows.Forms.Padding(8, 0, 4, 4);
			this.panelRC.Size = new System.Drawing.Size(320, 178);
			this.panelRC.TabIndex = 113;
			// 
			// textBoxN
			// 
			this.textBoxN.AllowDrop = true;
			this.textBoxN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxN.Location = new System.Drawing.Point(8, 0);
			this.textBoxN.MaxLength = 0;
			this.textBoxN.Multiline = true;
			this.textBoxN.Name = "textBoxN";
			this.textBoxN.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxN.Size = new System.Drawing.Size(308, 174);
			this.textBoxN.TabIndex = 6;
			this.textBoxN.WordWrap = false;
			this.textBoxN.TextChanged += new System.EventHandler(this.textBoxN_TextChanged);
			this.textBoxN.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxN_DragDrop);
			this.textBoxN.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxN_PreviewKeyDown);
			this.textBoxN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxN_KeyDown);
			this.textBoxN.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxN_DragEnter);
			// 
			// panelRB
			// 
			this.panelRB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelRB.Controls.Add(this.panelRB3);
			this.panelRB.Controls.Add(this.panelRB2);
			this.panelRB.Controls.Add(this.panelRB1);
			this.panelRB.Controls.Add(this.toolStrip1);
			this.panelRB.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelRB.Location = new System.Drawing.Point(0, 206);
			this.panelRB.MinimumSize = new System.Drawing.Size(0, 125);
			this.panelRB.Name = "panelRB";
			this.panelRB.Size = new System.Drawing.Size(320, 125);
			this.panelRB.TabIndex = 115;
			// 
			// panelRB3
			// 
			this.panelRB3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelRB3.Controls.Add(this.tabControlTools);
			this.panelRB3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRB3.Location = new System.Drawing.Point(0, 25);
			this.panelRB3.Name = "panelRB3";
			this.panelRB3.Padding = new System.Windows.Forms.Padding(4);
			this.panelRB3.Size = new System.Drawing.Size(320, 100);
			this.panelRB3.TabIndex = 800;
			this.panelRB3.Visible = false;
			this.panelRB3.SizeChanged += new System.EventHandler(this.panelRB3_SizeChanged);
			// 
			// tabControlTools
			// 
			this.tabControlTools.Controls.Add(this.tabPageTimestamp);
			this.tabControlTools.Controls.Add(this.tabPageExif);
			this.tabControlTools.Controls.Add(this.tabPageFile);
			this.tabControlTools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlTools.Location = new System.Drawing.Point(4, 4);
			this.tabControlTools.Multiline = true;
			this.tabControlTools.Name = "tabControlTools";
			this.tabControlTools.SelectedIndex = 0;
			this.tabControlTools.Size = new System.Drawing.Size(312, 92);
			this.tabControlTools.TabIndex = 8;
			// 
			// tabPageTimestamp
			// 
			this.tabPageTimestamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.tabPageTimestamp.Controls.Add(this.buttonTimestampSupT);
			this.tabPageTimestamp.Controls.Add(this.buttonTimestampSupH);
			this.tabPageTimestamp.Controls.Add(this.comboBoxTimestampSup);
			this.tabPageTimestamp.Controls.Add(this.comboBoxTimestamp);
			this.tabPageTimestamp.Controls.Add(this.buttonReplaceTimestamp);
			this.tabPageTimestamp.Location = new System.Drawing.Point(4, 22);
			this.tabPageTimestamp.Name = "tabPageTimestamp";
			this.tabPageTimestamp.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTimestamp.Size = new System.Drawing.Size(304, 66);
			this.tabPageTimestamp.TabIndex = 0;
			this.tabPageTimestamp.Text = "ファイル情報";
			// 
			// buttonTimestampSupT
			// 
			this.buttonTimestampSupT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTimestampSupT.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonTimestampSupT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonTimestampSupT.Image = ((System.Drawing.Image)(resources.GetObject("buttonTimestampSupT.Image")));
			this.buttonTimestampSupT.Location = new System.Drawing.Point(273, 10);
			this.buttonTimestampSupT.Name = "buttonTimestampSupT";
			this.buttonTimestampSupT.Size = new System.Drawing.Size(19, 19);
			this.buttonTimestampSupT.TabIndex = 609;
			this.buttonTimestampSupT.UseVisualStyleBackColor = false;
			this.buttonTimestampSupT.Click += new System.EventHandler(this.buttonTimestampSupT_Click);
			// 
			// buttonTimestampSupH
			// 
			this.buttonTimestampSupH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTimestampSupH.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonTimestampSupH.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonTimestampSupH.Image = ((System.Drawing.Image)(resources.GetObject("buttonTimestampSupH.Image")));
			this.buttonTimestampSupH.Location = new System.Drawing.Point(250, 10);
			this.buttonTimestampSupH.Margin = new System.Windows.Forms.Padding(0);
			this.buttonTimestampSupH.Name = "buttonTimestampSupH";
			this.buttonTimestampSupH.Size = new System.Drawing.Size(19, 19);
			this.buttonTimestampSupH.TabIndex = 608;
			this.buttonTimestampSupH.UseVisualStyleBackColor = false;
			this.buttonTimestampSupH.Click += new System.EventHandler(this.buttonTimestampSupH_Click);
			// 
			// comboBoxTimestampSup
			// 
			this.comboBoxTimestampSup.FormattingEnabled = true;
			this.comboBoxTimestampSup.Location = new System.Drawing.Point(10, 10);
			this.comboBoxTimestampSup.Name = "comboBoxTimestampSup";
			this.comboBoxTimestampSup.Size = new System.Drawing.Size(230, 20);
			this.comboBoxTimestampSup.TabIndex = 23;
			// 
			// comboBoxTimestamp
			// 
			this.comboBoxTimestamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxTimestamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTimestamp.FormattingEnabled = true;
			this.comboBoxTimestamp.Items.AddRange(new object[] {
            "作成日時",
            "更新日時",
            "アクセス日時"});
			this.comboBoxTimestamp.Location = new System.Drawing.Point(152, 38);
			this.comboBoxTimestamp.Name = "comboBoxTimestamp";
			this.comboBoxTimestamp.Size = new System.Drawing.Size(88, 20);
			this.comboBoxTimestamp.TabIndex = 20;
			// 
			// buttonReplaceTimestamp
			// 
			this.buttonReplaceTimestamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReplaceTimestamp.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonReplaceTimestamp.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonReplaceTimestamp.Location = new System.Drawing.Point(250, 38);
			this.buttonReplaceTimestamp.Name = "buttonReplaceTimestamp";
			this.buttonReplaceTimestamp.Size = new System.Drawing.Size(48, 19);
			this.buttonReplaceTimestamp.TabIndex = 19;
			this.buttonReplaceTimestamp.Text = "取得";
			this.buttonReplaceTimestamp.UseVisualStyleBackColor = false;
			this.buttonReplaceTimestamp.Click += new System.EventHandler(this.buttonReplaceTimestamp_Click);
			// 
			// tabPageExif
			// 
			this.tabPageExif.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.tabPageExif.Controls.Add(this.buttonExifSupT);
			this.tabPageExif.Controls.Add(this.buttonExifSupH);
			this.tabPageExif.Controls.Add(this.comboBoxExifSup);
			this.tabPageExif.Controls.Add(this.buttonReplaceExif);
			this.tabPageExif.Location = new System.Drawing.Point(4, 22);
			this.tabPageExif.Name = "tabPageExif";
			this.tabPageExif.Size = new System.Drawing.Size(304, 66);
			this.tabPageExif.TabIndex = 2;
			this.tabPageExif.Text = "画像情報";
			// 
			// buttonExifSupT
			// 
			this.buttonExifSupT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExifSupT.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonExifSupT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonExifSupT.Image = ((System.Drawing.Image)(resources.GetObject("buttonExifSupT.Image")));
			this.buttonExifSupT.Location = new System.Drawing.Point(273, 10);
			this.buttonExifSupT.Name = "buttonExifSupT";
			this.buttonExifSupT.Size = new System.Drawing.Size(19, 19);
			this.buttonExifSupT.TabIndex = 615;
			this.buttonExifSupT.UseVisualStyleBackColor = false;
			this.buttonExifSupT.Click += new System.EventHandler(this.buttonExifSupT_Click);
			// 
			// buttonExifSupH
			// 
			this.buttonExifSupH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExifSupH.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonExifSupH.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonExifSupH.Image = ((System.Drawing.Image)(resources.GetObject("buttonExifSupH.Image")));
			this.buttonExifSupH.Location = new System.Drawing.Point(250, 10);
			this.buttonExifSupH.Margin = new System.Windows.Forms.Padding(0);
			this.buttonExifSupH.Name = "buttonExifSupH";
			this.buttonExifSupH.Size = new System.Drawing.Size(19, 19);
			this.buttonExifSupH.TabIndex = 614;
			this.buttonExifSupH.UseVisualStyleBackColor = false;
			this.buttonExifSupH.Click += new System.EventHandler(this.buttonExifSupH_Click);
			// 
			// comboBoxExifSup
			// 
			this.comboBoxExifSup.FormattingEnabled = true;
			this.comboBoxExifSup.Location = new System.Drawing.Point(10, 10);
			this.comboBoxExifSup.Name = "comboBoxExifSup";
			this.comboBoxExifSup.Size = new System.Drawing.Size(230, 20);
			this.comboBoxExifSup.TabIndex = 613;
			// 
			// buttonReplaceExif
			// 
			this.buttonReplaceExif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReplaceExif.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonReplaceExif.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonReplaceExif.Location = new System.Drawing.Point(250, 38);
			this.buttonReplaceExif.Name = "buttonReplaceExif";
			this.buttonReplaceExif.Size = new System.Drawing.Size(48, 19);
			this.buttonReplaceExif.TabIndex = 20;
			this.buttonReplaceExif.Text = "取得";
			this.buttonReplaceExif.UseVisualStyleBackColor = false;
			this.buttonReplaceExif.Click += new System.EventHandler(this.buttonReplaceExif_Click);
			// 
			// tabPageFile
			// 
			this.tabPageFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.tabPageFile.Controls.Add(this.buttonCSVLoad);
			this.tabPageFile.Controls.Add(this.comboBoxEncSave);
			this.tabPageFile.Controls.Add(this.comboBoxEncOpen);
			this.tabPageFile.Controls.Add(this.buttonCSVSave);
			this.tabPageFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageFile.Name = "tabPageFile";
			this.tabPageFile.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageFile.Size = new System.Drawing.Size(304, 66);
			this.tabPageFile.TabIndex = 1;
			this.tabPageFile.Text = "CSV";
			// 
			// buttonCSVLoad
			// 
			this.buttonCSVLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCSVLoad.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonCSVLoad.Location = new System.Drawing.Point(234, 8);
			this.buttonCSVLoad.Name = "buttonCSVLoad";
			this.buttonCSVLoad.Size = new System.Drawing.Size(64, 19);
			this.buttonCSVLoad.TabIndex = 809;
			this.buttonCSVLoad.Text = "開く";
			this.buttonCSVLoad.UseVisualStyleBackColor = false;
			this.buttonCSVLoad.Click += new System.EventHandler(this.buttonCSVLoad_Click);
			// 
			// comboBoxEncSave
			// 
			this.comboBoxEncSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxEncSave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEncSave.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxEncSave.FormattingEnabled = true;
			this.comboBoxEncSave.Items.AddRange(new object[] {
            "UTF-8",
            "Shift_JIS"});
			this.comboBoxEncSave.Location = new System.Drawing.Point(153, 33);
			this.comboBoxEncSave.Name = "comboBoxEncSave";
			this.comboBoxEncSave.Size = new System.Drawing.Size(75, 20);
			this.comboBoxEncSave.TabIndex = 810;
			// 
			// comboBoxEncOpen
			// 
			this.comboBoxEncOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxEncOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEncOpen.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxEncOpen.FormattingEnabled = true;
			this.comboBoxEncOpen.Items.AddRange(new object[] {
            "UTF-8",
            "Shift_JIS"});
			this.comboBoxEncOpen.Location = new System.Drawing.Point(153, 8);
			this.comboBoxEncOpen.Name = "comboBoxEncOpen";
			this.comboBoxEncOpen.Size = new System.Drawing.Size(75, 20);
			this.comboBoxEncOpen.TabIndex = 808;
			// 
			// buttonCSVSave
			// 
			this.buttonCSVSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCSVSave.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonCSVSave.Location = new System.Drawing.Point(234, 33);
			this.buttonCSVSave.Name = "buttonCSVSave";
			this.buttonCSVSave.Size = new System.Drawing.Size(64, 19);
			this.buttonCSVSave.TabIndex = 811;
			this.buttonCSVSave.Text = "保存";
			this.buttonCSVSave.UseVisualStyleBackColor = false;
			this.buttonCSVSave.Click += new System.EventHandler(this.buttonCSVSave_Click);
			// 
			// panelRB2
			// 
			this.panelRB2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelRB2.Controls.Add(this.buttonTabDel);
			this.panelRB2.Controls.Add(this.buttonTabIns);
			this.panelRB2.Controls.Add(this.checkBoxReplaceIC);
			this.panelRB2.Controls.Add(this.comboReplaceR);
			this.panelRB2.Controls.Add(this.comboReplaceF);
			this.panelRB2.Controls.Add(this.buttonReplace);
			this.panelRB2.Controls.Add(this.checkBoxReplaceReg);
			this.panelRB2.Controls.Add(this.labelReplaceR);
			this.panelRB2.Controls.Add(this.labelReplaceF);
			this.panelRB2.Location = new System.Drawing.Point(50, 59);
			this.panelRB2.Name = "panelRB2";
			this.panelRB2.Size = new System.Drawing.Size(350, 100);
			this.panelRB2.TabIndex = 700;
			this.panelRB2.Visible = false;
			this.panelRB2.SizeChanged += new System.EventHandler(this.panelRB2_SizeChanged);
			// 
			// buttonTabDel
			// 
			this.buttonTabDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTabDel.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonTabDel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTabDel.Location = new System.Drawing.Point(278, 35);
			this.buttonTabDel.Name = "buttonTabDel";
			this.buttonTabDel.Size = new System.Drawing.Size(64, 19);
			this.buttonTabDel.TabIndex = 804;
			this.buttonTabDel.Text = "TAB削除";
			this.buttonTabDel.UseVisualStyleBackColor = false;
			this.buttonTabDel.Click += new System.EventHandler(this.buttonTabDel_Click);
			// 
			// buttonTabIns
			// 
			this.buttonTabIns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTabIns.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonTabIns.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTabIns.Location = new System.Drawing.Point(278, 10);
			this.buttonTabIns.Name = "buttonTabIns";
			this.buttonTabIns.Size = new System.Drawing.Size(64, 19);
			this.buttonTabIns.TabIndex = 803;
			this.buttonTabIns.Text = "TAB挿入";
			this.buttonTabIns.UseVisualStyleBackColor = false;
			this.buttonTabIns.Click += new System.EventHandler(this.buttonTabIns_Click);
			// 
			// checkBoxReplaceIC
			// 
			this.checkBoxReplaceIC.AutoSize = true;
			this.checkBoxReplaceIC.ForeColor = System.Drawing.Color.Black;
			this.checkBoxReplaceIC.Location = new System.Drawing.Point(50, 74);
			this.checkBoxReplaceIC.Name = "checkBoxReplaceIC";
			this.checkBoxReplaceIC.Size = new System.Drawing.Size(136, 16);
			this.checkBoxReplaceIC.TabIndex = 704;
			this.checkBoxReplaceIC.Text = "大文字/小文字の区別";
			this.checkBoxReplaceIC.UseVisualStyleBackColor = true;
			// 
			// comboReplaceR
			// 
			this.comboReplaceR.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboReplaceR.FormattingEnabled = true;
			this.comboReplaceR.Location = new System.Drawing.Point(50, 32);
			this.comboReplaceR.MinimumSize = new System.Drawing.Size(120, 0);
			this.comboReplaceR.Name = "comboReplaceR";
			this.comboReplaceR.Size = new System.Drawing.Size(120, 20);
			this.comboReplaceR.TabIndex = 702;
			this.comboReplaceR.SelectionChangeCommitted += new System.EventHandler(this.comboReplaceR_SelectionChangeCommitted);
			this.comboReplaceR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboReplaceR_KeyDown);
			// 
			// comboReplaceF
			// 
			this.comboReplaceF.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboReplaceF.FormattingEnabled = true;
			this.comboReplaceF.Location = new System.Drawing.Point(50, 6);
			this.comboReplaceF.MinimumSize = new System.Drawing.Size(120, 0);
			this.comboReplaceF.Name = "comboReplaceF";
			this.comboReplaceF.Size = new System.Drawing.Size(120, 20);
			this.comboReplaceF.TabIndex = 701;
			this.comboReplaceF.SelectionChangeCommitted += new System.EventHandler(this.comboReplaceF_SelectionChangeCommitted);
			this.comboReplaceF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboReplaceF_KeyDown);
			// 
			// buttonReplace
			// 
			this.buttonReplace.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonReplace.Location = new System.Drawing.Point(180, 33);
			this.buttonReplace.Name = "buttonReplace";
			this.buttonReplace.Size = new System.Drawing.Size(48, 19);
			this.buttonReplace.TabIndex = 705;
			this.buttonReplace.Text = "置換";
			this.buttonReplace.UseVisualStyleBackColor = false;
			this.buttonReplace.Click += new System.EventHandler(this.buttonReplace_Click);
			// 
			// checkBoxReplaceReg
			// 
			this.checkBoxReplaceReg.AutoSize = true;
			this.checkBoxReplaceReg.Location = new System.Drawing.Point(50, 56);
			this.checkBoxReplaceReg.Name = "checkBoxReplaceReg";
			this.checkBoxReplaceReg.Size = new System.Drawing.Size(72, 16);
			this.checkBoxReplaceReg.TabIndex = 703;
			this.checkBoxReplaceReg.Text = "正規表現";
			this.checkBoxReplaceReg.UseVisualStyleBackColor = true;
			// 
			// labelReplaceR
			// 
			this.labelReplaceR.AutoSize = true;
			this.labelReplaceR.Location = new System.Drawing.Point(14, 35);
			this.labelReplaceR.Name = "labelReplaceR";
			this.labelReplaceR.Size = new System.Drawing.Size(29, 12);
			this.labelReplaceR.TabIndex = 4;
			this.labelReplaceR.Text = "置換";
			// 
			// labelReplaceF
			// 
			this.labelReplaceF.AutoSize = true;
			this.labelReplaceF.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelReplaceF.Location = new System.Drawing.Point(14, 9);
			this.labelReplaceF.Name = "labelReplaceF";
			this.labelReplaceF.Size = new System.Drawing.Size(29, 12);
			this.labelReplaceF.TabIndex = 5;
			this.labelReplaceF.Text = "検索";
			// 
			// panelRB1
			// 
			this.panelRB1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelRB1.Controls.Add(this.panelRB1Tool);
			this.panelRB1.Controls.Add(this.buttonAppendExtention);
			this.panelRB1.Controls.Add(this.buttonAppendNameT);
			this.panelRB1.Controls.Add(this.buttonAppendNameH);
			this.panelRB1.Location = new System.Drawing.Point(12, 89);
			this.panelRB1.Name = "panelRB1";
			this.panelRB1.Size = new System.Drawing.Size(350, 100);
			this.panelRB1.TabIndex = 600;
			this.panelRB1.Visible = false;
			this.panelRB1.SizeChanged += new System.EventHandler(this.panelRB1_SizeChanged);
			// 
			// panelRB1Tool
			// 
			this.panelRB1Tool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.panelRB1Tool.Controls.Add(this.comboAppendNum);
			this.panelRB1Tool.Controls.Add(this.comboAppendStr);
			this.panelRB1Tool.Controls.Add(this.buttonAppendStrT);
			this.panelRB1Tool.Controls.Add(this.buttonAppendNumT);
			this.panelRB1Tool.Controls.Add(this.buttonAppendNumH);
			this.panelRB1Tool.Controls.Add(this.buttonAppendStrH);
			this.panelRB1Tool.Controls.Add(this.labelAppendNum);
			this.panelRB1Tool.Controls.Add(this.labelAppendStr);
			this.panelRB1Tool.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRB1Tool.Location = new System.Drawing.Point(140, 0);
			this.panelRB1Tool.Margin = new System.Windows.Forms.Padding(0);
			this.panelRB1Tool.Name = "panelRB1Tool";
			this.panelRB1Tool.Size = new System.Drawing.Size(210, 100);
			this.panelRB1Tool.TabIndex = 604;
			// 
			// comboAppendNum
			// 
			this.comboAppendNum.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboAppendNum.FormattingEnabled = true;
			this.comboAppendNum.Location = new System.Drawing.Point(50, 37);
			this.comboAppendNum.Name = "comboAppendNum";
			this.comboAppendNum.Size = new System.Drawing.Size(100, 20);
			this.comboAppendNum.TabIndex = 608;
			this.comboAppendNum.SelectionChangeCommitted += new System.EventHandler(this.comboAppendNum_SelectionChangeCommitted);
			this.comboAppendNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboAppendNum_KeyDown);
			// 
			// comboAppendStr
			// 
			this.comboAppendStr.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboAppendStr.FormattingEnabled = true;
			this.comboAppendStr.Location = new System.Drawing.Point(50, 12);
			this.comboAppendStr.Name = "comboAppendStr";
			this.comboAppendStr.Size = new System.Drawing.Size(100, 20);
			this.comboAppendStr.TabIndex = 605;
			this.comboAppendStr.SelectionChangeCommitted += new System.EventHandler(this.comboAppendStr_SelectionChangeCommitted);
			this.comboAppendStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboAppendStr_KeyDown);
			// 
			// buttonAppendStrT
			// 
			this.buttonAppendStrT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAppendStrT.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendStrT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAppendStrT.Image = ((System.Drawing.Image)(resources.GetObject("buttonAppendStrT.Image")));
			this.buttonAppendStrT.Location = new System.Drawing.Point(181, 12);
			this.buttonAppendStrT.Name = "buttonAppendStrT";
			this.buttonAppendStrT.Size = new System.Drawing.Size(19, 19);
			this.buttonAppendStrT.TabIndex = 607;
			this.buttonAppendStrT.UseVisualStyleBackColor = false;
			this.buttonAppendStrT.Click += new System.EventHandler(this.buttonAppendStrT_Click);
			// 
			// buttonAppendNumT
			// 
			this.buttonAppendNumT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAppendNumT.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendNumT.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAppendNumT.Image = ((System.Drawing.Image)(resources.GetObject("buttonAppendNumT.Image")));
			this.buttonAppendNumT.Location = new System.Drawing.Point(181, 36);
			this.buttonAppendNumT.Name = "buttonAppendNumT";
			this.buttonAppendNumT.Size = new System.Drawing.Size(19, 19);
			this.buttonAppendNumT.TabIndex = 610;
			this.buttonAppendNumT.UseVisualStyleBackColor = false;
			this.buttonAppendNumT.Click += new System.EventHandler(this.buttonAppendNumT_Click);
			// 
			// buttonAppendNumH
			// 
			this.buttonAppendNumH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAppendNumH.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendNumH.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAppendNumH.Image = ((System.Drawing.Image)(resources.GetObject("buttonAppendNumH.Image")));
			this.buttonAppendNumH.Location = new System.Drawing.Point(158, 36);
			this.buttonAppendNumH.Name = "buttonAppendNumH";
			this.buttonAppendNumH.Size = new System.Drawing.Size(19, 19);
			this.buttonAppendNumH.TabIndex = 609;
			this.buttonAppendNumH.UseVisualStyleBackColor = false;
			this.buttonAppendNumH.Click += new System.EventHandler(this.buttonAppendNumH_Click);
			// 
			// buttonAppendStrH
			// 
			this.buttonAppendStrH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAppendStrH.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendStrH.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonAppendStrH.Image = ((System.Drawing.Image)(resources.GetObject("buttonAppendStrH.Image")));
			this.buttonAppendStrH.Location = new System.Drawing.Point(158, 12);
			this.buttonAppendStrH.Margin = new System.Windows.Forms.Padding(0);
			this.buttonAppendStrH.Name = "buttonAppendStrH";
			this.buttonAppendStrH.Size = new System.Drawing.Size(19, 19);
			this.buttonAppendStrH.TabIndex = 606;
			this.buttonAppendStrH.UseVisualStyleBackColor = false;
			this.buttonAppendStrH.Click += new System.EventHandler(this.buttonAppendStrH_Click);
			// 
			// labelAppendNum
			// 
			this.labelAppendNum.AutoSize = true;
			this.labelAppendNum.Location = new System.Drawing.Point(18, 40);
			this.labelAppendNum.Name = "labelAppendNum";
			this.labelAppendNum.Size = new System.Drawing.Size(29, 12);
			this.labelAppendNum.TabIndex = 1;
			this.labelAppendNum.Text = "連番";
			// 
			// labelAppendStr
			// 
			this.labelAppendStr.AutoSize = true;
			this.labelAppendStr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAppendStr.Location = new System.Drawing.Point(6, 15);
			this.labelAppendStr.Name = "labelAppendStr";
			this.labelAppendStr.Size = new System.Drawing.Size(41, 12);
			this.labelAppendStr.TabIndex = 1;
			this.labelAppendStr.Text = "文字列";
			// 
			// buttonAppendExtention
			// 
			this.buttonAppendExtention.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendExtention.ForeColor = System.Drawing.Color.Black;
			this.buttonAppendExtention.Location = new System.Drawing.Point(8, 60);
			this.buttonAppendExtention.Name = "buttonAppendExtention";
			this.buttonAppendExtention.Size = new System.Drawing.Size(92, 19);
			this.buttonAppendExtention.TabIndex = 603;
			this.buttonAppendExtention.Text = "拡張子 →";
			this.buttonAppendExtention.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAppendExtention.UseVisualStyleBackColor = false;
			this.buttonAppendExtention.Click += new System.EventHandler(this.buttonAppendExtention_Click);
			// 
			// buttonAppendNameT
			// 
			this.buttonAppendNameT.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendNameT.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonAppendNameT.Location = new System.Drawing.Point(8, 35);
			this.buttonAppendNameT.Name = "buttonAppendNameT";
			this.buttonAppendNameT.Size = new System.Drawing.Size(92, 19);
			this.buttonAppendNameT.TabIndex = 602;
			this.buttonAppendNameT.Text = "行末へ名前 →";
			this.buttonAppendNameT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAppendNameT.UseVisualStyleBackColor = false;
			this.buttonAppendNameT.Click += new System.EventHandler(this.buttonAppendNameT_Click);
			// 
			// buttonAppendNameH
			// 
			this.buttonAppendNameH.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonAppendNameH.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonAppendNameH.Location = new System.Drawing.Point(8, 10);
			this.buttonAppendNameH.Name = "buttonAppendNameH";
			this.buttonAppendNameH.Size = new System.Drawing.Size(92, 19);
			this.buttonAppendNameH.TabIndex = 601;
			this.buttonAppendNameH.Text = "行頭へ名前 →";
			this.buttonAppendNameH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAppendNameH.UseVisualStyleBackColor = false;
			this.buttonAppendNameH.Click += new System.EventHandler(this.buttonAppendNameH_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonR3,
            this.toolStripSeparator4,
            this.toolStripButtonR2,
            this.toolStripSeparator5,
            this.toolStripButtonR1,
            this.toolStripSeparator6});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.ShowItemToolTips = false;
			this.toolStrip1.Size = new System.Drawing.Size(320, 25);
			this.toolStrip1.TabIndex = 7;
			// 
			// toolStripButtonR3
			// 
			this.toolStripButtonR3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonR3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.toolStripButtonR3.CheckOnClick = true;
			this.toolStripButtonR3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonR3.ForeColor = System.Drawing.Color.Black;
			this.toolStripButtonR3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonR3.Name = "toolStripButtonR3";
			this.toolStripButtonR3.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.toolStripButtonR3.Size = new System.Drawing.Size(60, 22);
			this.toolStripButtonR3.Text = "高度";
			this.toolStripButtonR3.Click += new System.EventHandler(this.toolStripButtonR3_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonR2
			// 
			this.toolStripButtonR2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonR2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.toolStripButtonR2.CheckOnClick = true;
			this.toolStripButtonR2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonR2.ForeColor = System.Drawing.Color.Black;
			this.toolStripButtonR2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonR2.Name = "toolStripButtonR2";
			this.toolStripButtonR2.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.toolStripButtonR2.Size = new System.Drawing.Size(60, 22);
			this.toolStripButtonR2.Text = "置換";
			this.toolStripButtonR2.Click += new System.EventHandler(this.toolStripButtonR2_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonR1
			// 
			this.toolStripButtonR1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonR1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(222)))), ((int)(((byte)(74)))));
			this.toolStripButtonR1.CheckOnClick = true;
			this.toolStripButtonR1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonR1.ForeColor = System.Drawing.Color.Black;
			this.toolStripButtonR1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonR1.MergeIndex = 3;
			this.toolStripButtonR1.Name = "toolStripButtonR1";
			this.toolStripButtonR1.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.toolStripButtonR1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripButtonR1.Size = new System.Drawing.Size(60, 22);
			this.toolStripButtonR1.Text = "追加";
			this.toolStripButtonR1.Click += new System.EventHandler(this.toolStripButtonR1_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// panelRT
			// 
			this.panelRT.Controls.Add(this.panelRTR);
			this.panelRT.Controls.Add(this.buttonCopy);
			this.panelRT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRT.Location = new System.Drawing.Point(0, 0);
			this.panelRT.Name = "panelRT";
			this.panelRT.Size = new System.Drawing.Size(320, 28);
			this.panelRT.TabIndex = 110;
			// 
			// panelRTR
			// 
			this.panelRTR.Controls.Add(this.buttonCut);
			this.panelRTR.Controls.Add(this.buttonTextRedo);
			this.panelRTR.Controls.Add(this.buttonTextUndo);
			this.panelRTR.Controls.Add(this.buttonClear);
			this.panelRTR.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRTR.Location = new System.Drawing.Point(120, 0);
			this.panelRTR.Name = "panelRTR";
			this.panelRTR.Size = new System.Drawing.Size(200, 28);
			this.panelRTR.TabIndex = 111;
			// 
			// buttonCut
			// 
			this.buttonCut.BackColor = System.Drawing.Color.White;
			this.buttonCut.Image = ((System.Drawing.Image)(resources.GetObject("buttonCut.Image")));
			this.buttonCut.Location = new System.Drawing.Point(91, 6);
			this.buttonCut.Name = "buttonCut";
			this.buttonCut.Size = new System.Drawing.Size(45, 19);
			this.buttonCut.TabIndex = 6;
			this.buttonCut.UseVisualStyleBackColor = false;
			this.buttonCut.Click += new System.EventHandler(this.buttonCut_Click);
			// 
			// buttonTextRedo
			// 
			this.buttonTextRedo.BackColor = System.Drawing.Color.Transparent;
			this.buttonTextRedo.Image = ((System.Drawing.Image)(resources.GetObject("buttonTextRedo.Image")));
			this.buttonTextRedo.Location = new System.Drawing.Point(66, 6);
			this.buttonTextRedo.Name = "buttonTextRedo";
			this.buttonTextRedo.Size = new System.Drawing.Size(19, 19);
			this.buttonTextRedo.TabIndex = 5;
			this.buttonTextRedo.UseVisualStyleBackColor = false;
			this.buttonTextRedo.Visible = false;
			this.buttonTextRedo.Click += new System.EventHandler(this.buttonTextRedo_Click);
			// 
			// buttonTextUndo
			// 
			this.buttonTextUndo.BackColor = System.Drawing.Color.White;
			this.buttonTextUndo.Image = ((System.Drawing.Image)(resources.GetObject("buttonTextUndo.Image")));
			this.buttonTextUndo.Location = new System.Drawing.Point(41, 6);
			this.buttonTextUndo.Name = "buttonTextUndo";
			this.buttonTextUndo.Size = new System.Drawing.Size(19, 19);
			this.buttonTextUndo.TabIndex = 4;
			this.buttonTextUndo.UseVisualStyleBackColor = false;
			this.buttonTextUndo.Visible = false;
			this.buttonTextUndo.Click += new System.EventHandler(this.buttonTextUndo_Click);
			// 
			// buttonClear
			// 
			this.buttonClear.BackColor = System.Drawing.Color.White;
			this.buttonClear.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonClear.Image")));
			this.buttonClear.Location = new System.Drawing.Point(142, 6);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(54, 19);
			this.buttonClear.TabIndex = 7;
			this.buttonClear.UseVisualStyleBackColor = false;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonCopy
			// 
			this.buttonCopy.BackColor = System.Drawing.Color.White;
			this.buttonCopy.Image = ((System.Drawing.Image)(resources.GetObject("buttonCopy.Image")));
			this.buttonCopy.Location = new System.Drawing.Point(8, 6);
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Size = new System.Drawing.Size(64, 19);
			this.buttonCopy.TabIndex = 3;
			this.buttonCopy.UseVisualStyleBackColor = false;
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(214)))));
			this.splitter1.Location = new System.Drawing.Point(320, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 331);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
			// 
			// panelL
			// 
			this.panelL.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.panelL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panelL.Controls.Add(this.panelLC);
			this.panelL.Controls.Add(this.panelLT);
			this.panelL.Controls.Add(this.panelLB);
			this.panelL.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelL.Location = new System.Drawing.Point(0, 0);
			this.panelL.MinimumSize = new System.Drawing.Size(320, 0);
			this.panelL.Name = "panelL";
			this.panelL.Size = new System.Drawing.Size(320, 331);
			this.panelL.TabIndex = 103;
			// 
			// panelLC
			// 
			this.panelLC.AutoSize = true;
			this.panelLC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelLC.BackColor = System.Drawing.Color.Black;
			this.panelLC.Controls.Add(this.textBoxC);
			this.panelLC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLC.Location = new System.Drawing.Point(0, 28);
			this.panelLC.Name = "panelLC";
			this.panelLC.Padding = new System.Windows.Forms.Padding(4, 0, 8, 4);
			this.panelLC.Size = new System.Drawing.Size(320, 178);
			this.panelLC.TabIndex = 112;
			// 
			// textBoxC
			// 
			this.textBoxC.AllowDrop = true;
			this.textBoxC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxC.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxC.Location = new System.Drawing.Point(4, 0);
			this.textBoxC.MaxLength = 0;
			this.textBoxC.Multiline = true;
			this.textBoxC.Name = "textBoxC";
			this.textBoxC.ReadOnly = true;
			this.textBoxC.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxC.Size = new System.Drawing.Size(308, 174);
			this.textBoxC.TabIndex = 5;
			this.textBoxC.WordWrap = false;
			this.textBoxC.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxC_DragDrop);
			this.textBoxC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxC_KeyDown);
			this.textBoxC.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxC_DragEnter);
			// 
			// panelLT
			// 
			this.panelLT.BackColor = System.Drawing.Color.Black;
			this.panelLT.Controls.Add(this.buttonRenameRedo);
			this.panelLT.Controls.Add(this.buttonRenameUndo);
			this.panelLT.Controls.Add(this.buttonReload);
			this.panelLT.Controls.Add(this.panelLTR);
			this.panelLT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLT.Location = new System.Drawing.Point(0, 0);
			this.panelLT.Name = "panelLT";
			this.panelLT.Size = new System.Drawing.Size(320, 28);
			this.panelLT.TabIndex = 108;
			// 
			// buttonRenameRedo
			// 
			this.buttonRenameRedo.BackColor = System.Drawing.Color.White;
			this.buttonRenameRedo.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenameRedo.Image")));
			this.buttonRenameRedo.Location = new System.Drawing.Point(94, 6);
			this.buttonRenameRedo.Name = "buttonRenameRedo";
			this.buttonRenameRedo.Size = new System.Drawing.Size(19, 19);
			this.buttonRenameRedo.TabIndex = 3;
			this.buttonRenameRedo.UseVisualStyleBackColor = false;
			this.buttonRenameRedo.Visible = false;
			this.buttonRenameRedo.Click += new System.EventHandler(this.buttonRenameRedo_Click);
			// 
			// buttonRenameUndo
			// 
			this.buttonRenameUndo.BackColor = System.Drawing.Color.White;
			this.buttonRenameUndo.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenameUndo.Image")));
			this.buttonRenameUndo.Location = new System.Drawing.Point(69, 6);
			this.buttonRenameUndo.Name = "buttonRenameUndo";
			this.buttonRenameUndo.Size = new System.Drawing.Size(19, 19);
			this.buttonRenameUndo.TabIndex = 2;
			this.buttonRenameUndo.UseVisualStyleBackColor = false;
			this.buttonRenameUndo.Visible = false;
			this.buttonRenameUndo.Click += new System.EventHandler(this.buttonRenameUndo_Click);
			// 
			// buttonReload
			// 
			this.buttonReload.BackColor = System.Drawing.Color.White;
			this.buttonReload.Image = ((System.Drawing.Image)(resources.GetObject("buttonReload.Image")));
			this.buttonReload.Location = new System.Drawing.Point(4, 6);
			this.buttonReload.Name = "buttonReload";
			this.buttonReload.Size = new System.Drawing.Size(59, 19);
			this.buttonReload.TabIndex = 1;
			this.buttonReload.UseVisualStyleBackColor = false;
			this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
			// 
			// panelLTR
			// 
			this.panelLTR.Controls.Add(this.buttonRename);
			this.panelLTR.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelLTR.Location = new System.Drawing.Point(160, 0);
			this.panelLTR.Name = "panelLTR";
			this.panelLTR.Size = new System.Drawing.Size(160, 28);
			this.panelLTR.TabIndex = 109;
			// 
			// buttonRename
			// 
			this.buttonRename.BackColor = System.Drawing.Color.White;
			this.buttonRename.ForeColor = System.Drawing.Color.Black;
			this.buttonRename.Image = ((System.Drawing.Image)(resources.GetObject("buttonRename.Image")));
			this.buttonRename.Location = new System.Drawing.Point(74, 6);
			this.buttonRename.Name = "buttonRename";
			this.buttonRename.Size = new System.Drawing.Size(78, 19);
			this.buttonRename.TabIndex = 4;
			this.buttonRename.UseVisualStyleBackColor = false;
			this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
			// 
			// panelLB
			// 
			this.panelLB.BackColor = System.Drawing.Color.Black;
			this.panelLB.Controls.Add(this.panelLB3);
			this.panelLB.Controls.Add(this.panelLB2);
			this.panelLB.Controls.Add(this.panelLB1);
			this.panelLB.Controls.Add(this.toolStripL);
			this.panelLB.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelLB.Location = new System.Drawing.Point(0, 206);
			this.panelLB.MinimumSize = new System.Drawing.Size(0, 125);
			this.panelLB.Name = "panelLB";
			this.panelLB.Size = new System.Drawing.Size(320, 125);
			this.panelLB.TabIndex = 114;
			// 
			// panelLB3
			// 
			this.panelLB3.BackColor = System.Drawing.Color.Black;
			this.panelLB3.Controls.Add(this.buttonLB3Def);
			this.panelLB3.Controls.Add(this.checkBoxExceptionHid);
			this.panelLB3.Controls.Add(this.checkBoxExceptionSys);
			this.panelLB3.Controls.Add(this.checkBoxExceptionRO);
			this.panelLB3.Controls.Add(this.textBoxException);
			this.panelLB3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLB3.Location = new System.Drawing.Point(0, 25);
			this.panelLB3.Name = "panelLB3";
			this.panelLB3.Padding = new System.Windows.Forms.Padding(6, 6, 4, 12);
			this.panelLB3.Size = new System.Drawing.Size(320, 100);
			this.panelLB3.TabIndex = 117;
			this.panelLB3.Visible = false;
			this.panelLB3.SizeChanged += new System.EventHandler(this.panelLB3_SizeChanged);
			// 
			// buttonLB3Def
			// 
			this.buttonLB3Def.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLB3Def.BackColor = System.Drawing.Color.White;
			this.buttonLB3Def.Location = new System.Drawing.Point(245, 18);
			this.buttonLB3Def.Name = "buttonLB3Def";
			this.buttonLB3Def.Size = new System.Drawing.Size(60, 19);
			this.buttonLB3Def.TabIndex = 6;
			this.buttonLB3Def.Text = "初期化";
			this.buttonLB3Def.UseVisualStyleBackColor = false;
			this.buttonLB3Def.Click += new System.EventHandler(this.buttonLB3Def_Click);
			// 
			// checkBoxExceptionHid
			// 
			this.checkBoxExceptionHid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxExceptionHid.AutoSize = true;
			this.checkBoxExceptionHid.Checked = true;
			this.checkBoxExceptionHid.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxExceptionHid.ForeColor = System.Drawing.Color.Gainsboro;
			this.checkBoxExceptionHid.Location = new System.Drawing.Point(136, 29);
			this.checkBoxExceptionHid.Name = "checkBoxExceptionHid";
			this.checkBoxExceptionHid.Size = new System.Drawing.Size(79, 16);
			this.checkBoxExceptionHid.TabIndex = 5;
			this.checkBoxExceptionHid.Text = "隠しファイル";
			this.checkBoxExceptionHid.UseVisualStyleBackColor = true;
			// 
			// checkBoxExceptionSys
			// 
			this.checkBoxExceptionSys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxExceptionSys.AutoSize = true;
			this.checkBoxExceptionSys.Checked = true;
			this.checkBoxExceptionSys.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxExceptionSys.ForeColor = System.Drawing.Color.Gainsboro;
			this.checkBoxExceptionSys.Location = new System.Drawing.Point(136, 49);
			this.checkBoxExceptionSys.Name = "checkBoxExceptionSys";
			this.checkBoxExceptionSys.Size = new System.Drawing.Size(96, 16);
			this.checkBoxExceptionSys.TabIndex = 4;
			this.checkBoxExceptionSys.Text = "システムファイル";
			this.checkBoxExceptionSys.UseVisualStyleBackColor = true;
			// 
			// checkBoxExceptionRO
			// 
			this.checkBoxExceptionRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxExceptionRO.AutoSize = true;
			this.checkBoxExceptionRO.ForeColor = System.Drawing.Color.Gainsboro;
			this.checkBoxExceptionRO.Location = new System.Drawing.Point(136, 9);
			this.checkBoxExceptionRO.Name = "checkBoxExceptionRO";
			this.checkBoxExceptionRO.Size = new System.Drawing.Size(91, 16);
			this.checkBoxExceptionRO.TabIndex = 3;
			this.checkBoxExceptionRO.Text = "読み取り専用";
			this.checkBoxExceptionRO.UseVisualStyleBackColor = true;
			// 
			// textBoxException
			// 
			this.textBoxException.Dock = System.Windows.Forms.DockStyle.Left;
			this.textBoxException.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxException.Location = new System.Drawing.Point(6, 6);
			this.textBoxException.MinimumSize = new System.Drawing.Size(120, 4);
			this.textBoxException.Multiline = true;
			this.textBoxException.Name = "textBoxException";
			this.textBoxException.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxException.Size = new System.Drawing.Size(120, 82);
			this.textBoxException.TabIndex = 0;
			this.textBoxException.Text = "*.ini\r\n*.sys";
			this.textBoxException.WordWrap = false;
			// 
			// panelLB2
			// 
			this.panelLB2.BackColor = System.Drawing.Color.Black;
			this.panelLB2.Controls.Add(this.panelLB2Tool);
			this.panelLB2.Controls.Add(this.textBoxFilter);
			this.panelLB2.Location = new System.Drawing.Point(62, 72);
			this.panelLB2.Name = "panelLB2";
			this.panelLB2.Padding = new System.Windows.Forms.Padding(6, 6, 4, 12);
			this.panelLB2.Size = new System.Drawing.Size(320, 100);
			this.panelLB2.TabIndex = 116;
			this.panelLB2.Visible = false;
			this.panelLB2.SizeChanged += new System.EventHandler(this.panelLB2_SizeChanged);
			// 
			// panelLB2Tool
			// 
			this.panelLB2Tool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panelLB2Tool.BackColor = System.Drawing.Color.Transparent;
			this.panelLB2Tool.Controls.Add(this.buttonLB2Def);
			this.panelLB2Tool.Controls.Add(this.radioButtonFilterWC);
			this.panelLB2Tool.Controls.Add(this.checkBoxFilterIC);
			this.panelLB2Tool.Controls.Add(this.radioButtonFilterREG);
			this.panelLB2Tool.Location = new System.Drawing.Point(132, 6);
			this.panelLB2Tool.Name = "panelLB2Tool";
			this.panelLB2Tool.Size = new System.Drawing.Size(180, 88);
			this.panelLB2Tool.TabIndex = 4;
			// 
			// buttonLB2Def
			// 
			this.buttonLB2Def.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLB2Def.BackColor = System.Drawing.Color.White;
			this.buttonLB2Def.Location = new System.Drawing.Point(113, 12);
			this.buttonLB2Def.Name = "buttonLB2Def";
			this.buttonLB2Def.Size = new System.Drawing.Size(60, 19);
			this.buttonLB2Def.TabIndex = 4;
			this.buttonLB2Def.Text = "初期化";
			this.buttonLB2Def.UseVisualStyleBackColor = false;
			this.buttonLB2Def.Click += new System.EventHandler(this.buttonLB2Def_Click);
			// 
			// radioButtonFilterWC
			// 
			this.radioButtonFilterWC.AutoSize = true;
			this.radioButtonFilterWC.Checked = true;
			this.radioButtonFilterWC.ForeColor = System.Drawing.Color.Gainsboro;
			this.radioButtonFilterWC.Location = new System.Drawing.Point(6, 4);
			this.radioButtonFilterWC.Name = "radioButtonFilterWC";
			this.radioButtonFilterWC.Size = new System.Drawing.Size(88, 16);
			this.radioButtonFilterWC.TabIndex = 1;
			this.radioButtonFilterWC.TabStop = true;
			this.radioButtonFilterWC.Text = "ワイルドカード";
			this.radioButtonFilterWC.UseVisualStyleBackColor = true;
			// 
			// checkBoxFilterIC
			// 
			this.checkBoxFilterIC.AutoSize = true;
			this.checkBoxFilterIC.ForeColor = System.Drawing.Color.Gainsboro;
			this.checkBoxFilterIC.Location = new System.Drawing.Point(6, 50);
			this.checkBoxFilterIC.Name = "checkBoxFilterIC";
			this.checkBoxFilterIC.Size = new System.Drawing.Size(136, 16);
			this.checkBoxFilterIC.TabIndex = 3;
			this.checkBoxFilterIC.Text = "大文字/小文字の区別";
			this.checkBoxFilterIC.UseVisualStyleBackColor = true;
			// 
			// radioButtonFilterREG
			// 
			this.radioButtonFilterREG.AutoSize = true;
			this.radioButtonFilterREG.ForeColor = System.Drawing.Color.Gainsboro;
			this.radioButtonFilterREG.Location = new System.Drawing.Point(6, 24);
			this.radioButtonFilterREG.Name = "radioButtonFilterREG";
			this.radioButtonFilterREG.Size = new System.Drawing.Size(71, 16);
			this.radioButtonFilterREG.TabIndex = 2;
			this.radioButtonFilterREG.Text = "正規表現";
			this.radioButtonFilterREG.UseVisualStyleBackColor = true;
			// 
			// textBoxFilter
			// 
			this.textBoxFilter.Dock = System.Windows.Forms.DockStyle.Left;
			this.textBoxFilter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFilter.Location = new System.Drawing.Point(6, 6);
			this.textBoxFilter.MinimumSize = new System.Drawing.Size(120, 4);
			this.textBoxFilter.Multiline = true;
			this.textBoxFilter.Name = "textBoxFilter";
			this.textBoxFilter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxFilter.Size = new System.Drawing.Size(120, 82);
			this.textBoxFilter.TabIndex = 0;
			this.textBoxFilter.WordWrap = false;
			// 
			// panelLB1
			// 
			this.panelLB1.BackColor = System.Drawing.Color.Black;
			this.panelLB1.Controls.Add(this.radioModeDrop);
			this.panelLB1.Controls.Add(this.radioModeFolder);
			this.panelLB1.Controls.Add(this.radioModeFile);
			this.panelLB1.Location = new System.Drawing.Point(19, 93);
			this.panelLB1.Name = "panelLB1";
			this.panelLB1.Padding = new System.Windows.Forms.Padding(6, 4, 4, 4);
			this.panelLB1.Size = new System.Drawing.Size(320, 100);
			this.panelLB1.TabIndex = 115;
			this.panelLB1.Visible = false;
			// 
			// radioModeDrop
			// 
			this.radioModeDrop.AutoSize = true;
			this.radioModeDrop.ForeColor = System.Drawing.Color.Gainsboro;
			this.radioModeDrop.Location = new System.Drawing.Point(12, 59);
			this.radioModeDrop.Name = "radioModeDrop";
			this.radioModeDrop.Size = new System.Drawing.Size(119, 16);
			this.radioModeDrop.TabIndex = 1103;
			this.radioModeDrop.Text = "ドロップされたファイル";
			this.radioModeDrop.UseVisualStyleBackColor = true;
			this.radioModeDrop.Visible = false;
			// 
			// radioModeFolder
			// 
			this.radioModeFolder.AutoSize = true;
			this.radioModeFolder.ForeColor = System.Drawing.Color.Gainsboro;
			this.radioModeFolder.Location = new System.Drawing.Point(12, 35);
			this.radioModeFolder.Name = "radioModeFolder";
			this.radioModeFolder.Size = new System.Drawing.Size(129, 16);
			this.radioModeFolder.TabIndex = 1103;
			this.radioModeFolder.Text = "同ディレクトリのフォルダ";
			this.radioModeFolder.UseVisualStyleBackColor = true;
			// 
			// radioModeFile
			// 
			this.radioModeFile.AutoSize = true;
			this.radioModeFile.Checked = true;
			this.radioModeFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioModeFile.ForeColor = System.Drawing.Color.Gainsboro;
			this.radioModeFile.Location = new System.Drawing.Point(12, 15);
			this.radioModeFile.Name = "radioModeFile";
			this.radioModeFile.Size = new System.Drawing.Size(128, 16);
			this.radioModeFile.TabIndex = 1103;
			this.radioModeFile.TabStop = true;
			this.radioModeFile.Text = "同ディレクトリのファイル";
			this.radioModeFile.UseVisualStyleBackColor = true;
			this.radioModeFile.CheckedChanged += new System.EventHandler(this.radioModeFile_CheckedChanged);
			// 
			// toolStripL
			// 
			this.toolStripL.BackColor = System.Drawing.Color.Black;
			this.toolStripL.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonL3,
            this.toolStripSeparator3,
            this.toolStripButtonL2,
            this.toolStripSeparator2,
            this.toolStripButtonL1,
            this.toolStripSeparator1});
			this.toolStripL.Location = new System.Drawing.Point(0, 0);
			this.toolStripL.Name = "toolStripL";
			this.toolStripL.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.toolStripL.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripL.ShowItemToolTips = false;
			this.toolStripL.Size = new System.Drawing.Size(320, 25);
			this.toolStripL.TabIndex = 0;
			// 
			// toolStripButtonL3
			// 
			this.toolStripButtonL3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonL3.CheckOnClick = true;
			this.toolStripButtonL3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonL3.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.toolStripButtonL3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonL3.Name = "toolStripButtonL3";
			this.toolStripButtonL3.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.toolStripButtonL3.Size = new System.Drawing.Size(60, 22);
			this.toolStripButtonL3.Text = "除外";
			this.toolStripButtonL3.Click += new System.EventHandler(this.toolStripButtonL3_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonL2
			// 
			this.toolStripButtonL2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonL2.CheckOnClick = true;
			this.toolStripButtonL2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonL2.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.toolStripButtonL2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonL2.Name = "toolStripButtonL2";
			this.toolStripButtonL2.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.toolStripButtonL2.Size = new System.Drawing.Size(60, 22);
			this.toolStripButtonL2.Text = "抽出";
			this.toolStripButtonL2.Click += new System.EventHandler(this.toolStripButtonL2_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonL1
			// 
			this.toolStripButtonL1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonL1.CheckOnClick = true;
			this.toolStripButtonL1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonL1.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.toolStripButtonL1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonL1.MergeIndex = 3;
			this.toolStripButtonL1.Name = "toolStripButtonL1";
			this.toolStripButtonL1.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.toolStripButtonL1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripButtonL1.Size = new System.Drawing.Size(60, 22);
			this.toolStripButtonL1.Text = "対象";
			this.toolStripButtonL1.Click += new System.EventHandler(this.toolStripButtonL1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// panelDirectory
			// 
			this.panelDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(214)))));
			this.panelDirectory.Controls.Add(this.buttonDirectory);
			this.panelDirectory.Controls.Add(this.comboBoxDirectory);
			this.panelDirectory.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelDirectory.Location = new System.Drawing.Point(4, 331);
			this.panelDirectory.Margin = new System.Windows.Forms.Padding(0);
			this.panelDirectory.MinimumSize = new System.Drawing.Size(0, 29);
			this.panelDirectory.Name = "panelDirectory";
			this.panelDirectory.Padding = new System.Windows.Forms.Padding(2);
			this.panelDirectory.Size = new System.Drawing.Size(644, 29);
			this.panelDirectory.TabIndex = 1000;
			this.panelDirectory.SizeChanged += new System.EventHandler(this.panelDirectory_SizeChanged);
			// 
			// buttonDirectory
			// 
			this.buttonDirectory.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.buttonDirectory.BackColor = System.Drawing.Color.White;
			this.buttonDirectory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonDirectory.Location = new System.Drawing.Point(616, 6);
			this.buttonDirectory.Name = "buttonDirectory";
			this.buttonDirectory.Size = new System.Drawing.Size(16, 16);
			this.buttonDirectory.TabIndex = 1101;
			this.buttonDirectory.UseVisualStyleBackColor = false;
			this.buttonDirectory.Click += new System.EventHandler(this.buttonDirectory_Click);
			// 
			// comboBoxDirectory
			// 
			this.comboBoxDirectory.AccessibleDescription = "";
			this.comboBoxDirectory.AccessibleName = "";
			this.comboBoxDirectory.FormattingEnabled = true;
			this.comboBoxDirectory.Location = new System.Drawing.Point(4, 5);
			this.comboBoxDirectory.Name = "comboBoxDirectory";
			this.comboBoxDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxDirectory.Size = new System.Drawing.Size(596, 20);
			this.comboBoxDirectory.TabIndex = 1100;
			this.comboBoxDirectory.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDirectory_SelectionChangeCommitted);
			this.comboBoxDirectory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxDirectory_KeyDown);
			// 
			// BottomToolStripPanel
			// 
			this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.BottomToolStripPanel.Name = "BottomToolStripPanel";
			this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// TopToolStripPanel
			// 
			this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.TopToolStripPanel.Name = "TopToolStripPanel";
			this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// RightToolStripPanel
			// 
			this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.RightToolStripPanel.Name = "RightToolStripPanel";
			this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// LeftToolStripPanel
			// 
			this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.LeftToolStripPanel.Name = "LeftToolStripPanel";
			this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// ContentPanel
			// 
			this.ContentPanel.BackColor = System.Drawing.Color.Black;
			this.ContentPanel.Size = new System.Drawing.Size(320, 100);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panelLog
			// 
			this.panelLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panelLog.Controls.Add(this.buttonHelp);
			this.panelLog.Controls.Add(this.textBoxLog);
			this.panelLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLog.Location = new System.Drawing.Point(0, 360);
			this.panelLog.MinimumSize = new System.Drawing.Size(0, 48);
			this.panelLog.Name = "panelLog";
			this.panelLog.Padding = new System.Windows.Forms.Padding(7, 4, 6, 4);
			this.panelLog.Size = new System.Drawing.Size(652, 48);
			this.panelLog.TabIndex = 2004;
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelp.BackColor = System.Drawing.Color.White;
			this.buttonHelp.Location = new System.Drawing.Point(620, 28);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(16, 16);
			this.buttonHelp.TabIndex = 2005;
			this.buttonHelp.UseVisualStyleBackColor = false;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Left;
			this.textBoxLog.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.textBoxLog.Location = new System.Drawing.Point(7, 4);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLog.Size = new System.Drawing.Size(596, 40);
			this.textBoxLog.TabIndex = 2002;
			// 
			// panelB
			// 
			this.panelB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(214)))));
			this.panelB.Controls.Add(this.splitter2);
			this.panelB.Controls.Add(this.panelLog);
			this.panelB.Controls.Add(this.panelF1);
			this.panelB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelB.Location = new System.Drawing.Point(0, 28);
			this.panelB.Name = "panelB";
			this.panelB.Size = new System.Drawing.Size(652, 408);
			this.panelB.TabIndex = 2005;
			// 
			// splitter2
			// 
			this.splitter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 360);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(652, 5);
			this.splitter2.TabIndex = 2007;
			this.splitter2.TabStop = false;
			this.splitter2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter2_SplitterMoved);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(214)))));
			this.ClientSize = new System.Drawing.Size(652, 442);
			this.Controls.Add(this.panelB);
			this.Controls.Add(this.panelT);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(668, 480);
			this.Name = "Form1";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "PSSTPSST";
			this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.panelT.ResumeLayout(false);
			this.panelTR.ResumeLayout(false);
			this.panelTR.PerformLayout();
			this.panelF1.ResumeLayout(false);
			this.panelF2.ResumeLayout(false);
			this.panelR.ResumeLayout(false);
			this.panelR.PerformLayout();
			this.panelRC.ResumeLayout(false);
			this.panelRC.PerformLayout();
			this.panelRB.ResumeLayout(false);
			this.panelRB.PerformLayout();
			this.panelRB3.ResumeLayout(false);
			this.tabControlTools.ResumeLayout(false);
			this.tabPageTimestamp.ResumeLayout(false);
			this.tabPageExif.ResumeLayout(false);
			this.tabPageFile.ResumeLayout(false);
			this.panelRB2.ResumeLayout(false);
			this.panelRB2.PerformLayout();
			this.panelRB1.ResumeLayout(false);
			this.panelRB1Tool.ResumeLayout(false);
			this.panelRB1Tool.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panelRT.ResumeLayout(false);
			this.panelRTR.ResumeLayout(false);
			this.panelL.ResumeLayout(false);
			this.panelL.PerformLayout();
			this.panelLC.ResumeLayout(false);
			this.panelLC.PerformLayout();
			this.panelLT.ResumeLayout(false);
			this.panelLTR.ResumeLayout(false);
			this.panelLB.ResumeLayout(false);
			this.panelLB.PerformLayout();
			this.panelLB3.ResumeLayout(false);
			this.panelLB3.PerformLayout();
			this.panelLB2.ResumeLayout(false);
			this.panelLB2.PerformLayout();
			this.panelLB2Tool.ResumeLayout(false);
			this.panelLB2Tool.PerformLayout();
			this.panelLB1.ResumeLayout(false);
			this.panelLB1.PerformLayout();
			this.toolStripL.ResumeLayout(false);
			this.toolStripL.PerformLayout();
			this.panelDirectory.ResumeLayout(false);
			this.panelLog.ResumeLayout(false);
			this.panelLog.PerformLayout();
			this.panelB.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void button1_Click(object sender, EventArgs e)
		{
			// Writes the source line count, every rename history entry, and the step/count pair to
			// debug output.
			Debug.WriteLine(textBoxC.Lines.Length);



			Debug.WriteLine("----");
			if( 0 == historyRename.history.Count ){
			
				Debug.WriteLine("■ありません");
			
			}else{

				for( int i=0; i < historyRename.history.Count; ++i ){
					Debug.WriteLine("■" + i);
					Debug.WriteLine( historyRename.history[i] );
				}
			}
			Debug.WriteLine( "step/count = " + historyRename.step + "/" + historyRename.history.Count );
		}


		/// <summary>
		/// ログ出力
		/// </summary>
		private void wlog(String s) {
			// Appends s as it is, so callers supply their own "\r\n" line ends.
			textBoxLog.AppendText(s);

			textBoxLog.Select(0, 0);
			textBoxLog.ScrollToCaret();

			// The caret is first moved to the start and then to the last character, and the box is
			// scrolled each time, so the view ends on the newest text.
			textBoxLog.SelectionStart = textBoxLog.Text.Length - 1;
			textBoxLog.ScrollToCaret();
		}

		/// <summary>
		/// ディレクトリ再オープン
		/// </summary>
		private void buttonReload_Click(object sender, System.EventArgs e) {
			// The last successfully opened directory is listed again, which drops any text typed
			// into the combo box since then.
			this.comboBoxDirectory.Text = this.DIR_current;
			openDirectory( comboBoxDirectory.Text );
		}

		/// <summary>
		/// コピー
		/// </summary>
		private void buttonCopy_Click(object sender, System.EventArgs e) {
			// Replaces the right box with the current names, and the TextChanged handler records
			// the change in difflist; the caret then returns to the top.
			textBoxN.Clear();
			textBoxN.AppendText( textBoxC.Text );

			textBoxN.Select(0, 0);
			textBoxN.ScrollToCaret();

		}

		/// <summary>
		/// クリア
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e) {
			textBoxN.Clear();
		}

		/// <summary>
		/// 切り取り
		/// </summary>
		private void buttonCut_Click(object sender, System.EventArgs e) {
			// SetText is skipped for an empty box, so cutting nothing leaves the clipboard
			// unchanged.
			if(textBoxN.Text != "") Clipboard.SetText( textBoxN.Text );
			textBoxN.Clear();
		}

		private void test()
		{
			
		}

		//ペイン移動時、初期OFF
		private void splitter1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			//paneLが幅を広げようとすると
			int marginR = panelR.MinimumSize.Width;

			// When panelL grows and leaves panelR less than its 320 minimum, the form is widened.
			// For example, with Width 700, marginAllWidth 28 and panelL dragged to 400, 700 − (400
			// + 28) = 272 is under 320, so the width becomes 400 + 320 + 28 = 748.
			if (panelL_tempWidth < panelL.Width && this.Width - (panelL.Width+marginAllWidth) < marginR)
			{
				Size = new System.Drawing.Size(panelL.Width + marginR + marginAllWidth, this.Height);
			}

			//panelRの幅を検査
			if (this.Width - (panelL.Width+marginAllWidth) < marginR)
			{
				// If the form could not grow enough, panelR is pinned at its minimum and panelL
				// gets what remains.
				panelR.Width = marginR;
				panelL.Width = this.Width - (panelR.Width+marginAllWidth);
			}

			// The recorded width lets the next move tell whether panelL grew or shrank.
			panelL_tempWidth = panelL.Width;
		}

		//ペイン移動時、初期OFF
		private void splitter2_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// panelLog must keep its 48-pixel minimum height; if panelF1 was dragged too low, it
			// is pushed back so the log keeps that height.
			int marginR = panelLog.MinimumSize.Height;

			if ( this.Height - (panelF1.Height+marginAllHeight) < marginR)
			{
				panelLog.Height = marginR;
				panelF1.Height = this.Height - (panelLog.Height+marginAllHeight);
			}

			panelF1_tempHeight = panelF1.Height;
		}

		private void Form1_SizeChanged(object sender, System.EventArgs e)
		{
			// Autoscaling inside InitializeComponent comes before the constructor sets tempHeight.
			if( tempHeight == 0 ) return;

			// A minimized form reports tiny sizes, and resizing the panes to fit them would
			// destroy the layout, so they are ignored.
			if( WindowState == FormWindowState.Minimized )
			{
				//最小化時は何も処理しない
			}else{
				comboBoxDirectory.Select( comboBoxDirectory.Text.Length,0 );

				// Shrinking the form takes the whole difference from the left pane and the upper
				// area; for example, a width change from 800 to 760 shrinks a 400-wide panelL to
				// 360.
				if (this.Width < tempWidth)
				{
					panelL.Width = panelL.Width - (tempWidth - this.Width);
				}

				if (this.Height < tempHeight)
				{
					panelF1.Height = panelF1.Height - (tempHeight - this.Height);
				}

				if( tempHeight < this.Height )
				{
					panelF1.Height = panelF1.Height + ( this.Height - tempHeight );
				}

				//パネルRが最小サイズより小さくなる場合, パネルLを狭める
				if( this.Width - panelL.Width - marginAllWidth < panelR.MinimumSize.Width )
				{
					// After the deltas are applied, panelL is clamped so that panelR keeps its
					// minimum width; the next check does the same for panelF1 and panelLog.
					panelL.Width = this.Width - marginAllWidth - panelR.MinimumSize.Width ;
				}

				//パネルLogが最小サイズより小さくなる場合, panelF1を狭める
				if( this.Height - panelF1.Height - marginAllHeight < panelLog.MinimumSize.Height )
				{
					panelF1.Height = this.Height - marginAllHeight - panelLog.MinimumSize.Height;
				}

				//最大化状態（このフォームの状態／最大化解除）は除外
				if( WindowState != FormWindowState.Maximized ){
					// Sizes are not recorded while maximized, so on restore the difference is
					// measured against the size before maximizing.
					tempWidth   = this.Width;
					tempHeight  = this.Height;
				}
			}
		}

		/// <summary>
		/// パネルディレクトリーのリサイズ
		/// </summary>
		private void panelDirectory_SizeChanged(object sender, System.EventArgs e)
		{
			// Keeps the 48-pixel gap used in Form1_Shown whenever the directory bar is resized.
			comboBoxDirectory.Width = panelDirectory.Width - 48;
			textBoxLog.Width = panelDirectory.Width - 48;
		}

		private void panelLB2_SizeChanged(object sender, System.EventArgs e)
		{
			// Filter and exception boxes take the left pane width minus 200, which leaves room for
			// the option controls anchored to the right.
			textBoxFilter.Width = panelL.Width - 200;
		}

		private void panelLB3_SizeChanged(object sender, System.EventArgs e)
		{
			textBoxException.Width = panelL.Width - 200;
		}

		private void panelRB1_SizeChanged(object sender, System.EventArgs e)
		{
			// The tool area takes all but 110 pixels of the panel, and each combo takes all but
			// 110 pixels of the tool area, leaving room for its buttons.
			panelRB1Tool.Width    = panelRB1.Width - 110;
			comboAppendStr.Width = panelRB1Tool.Width - 110;
			comboAppendNum.Width = panelRB1Tool.Width - 110;
		}

		private void panelRB2_SizeChanged(object sender, System.EventArgs e)
		{
			// buttonReplace is moved to sit 60 pixels past the right end of the resized combos,
			// and the caret is then placed at the end of each combo's text.
			comboReplaceF.Width  = panelRB2.Width - 220;
			comboReplaceR.Width  = panelRB2.Width - 220;

			Point pnt = buttonReplace.Location;
			buttonReplace.Location = new Point(
				comboReplaceF.Width + 60, pnt.Y
			);

			comboReplaceF.Select( comboReplaceF.Text.Length,0 );
			comboReplaceR.Select( comboReplaceR.Text.Length,0 );
		}

		private void panelRB3_SizeChanged(object sender, System.EventArgs e)
		{
			comboBoxTimestampSup.Width  = panelRB3.Width - 90;
			comboBoxExifSup.Width  = panelRB3.Width - 90;

		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Settings are saved on every close; an exception here, such as an unwritable file, is
			// not caught.
			getIni().Save( FIN_inifile );
		}

		//設定値をどや顔で返すメソッド
		private IniXml getIni()
		{
			IniXml rt = null;
			rt = new IniXml();

			//終了時のウィンドウサイズ、位置を保存
			System.Drawing.Rectangle bounds = this.Bounds;

			rt.version = FIN_version;
			rt.allowHTTP = this.formHelp.getAllowHTTP();

			//最小化時等の変な値は採用しない
			if( bounds.Left < 0 || bounds.Top < 0 )
			{
				// A negative left or top means the form is minimized or off screen, so fixed
				// default bounds and pane sizes are saved instead.
				rt.x = 0;
				rt.y = 0;
				rt.width = 630;
				rt.height = 460;
				rt.pL_width = 290;
				rt.pB_height = 38;

			}else{
				rt.x = bounds.Left;
				rt.y = bounds.Top;
				rt.width = this.Size.Width;
				rt.height = this.Size.Height;
				rt.pL_width = panelL.Width;
				rt.pB_height = panelLog.Height;
			}

			// The first checked button wins; 0 means no bottom panel is open, and the constructor
			// then leaves all panels hidden.
			if( toolStripButtonL1.Checked == true )
			{
				rt.pLB = 1;
			}else if( toolStripButtonL2.Checked == true ){
				rt.pLB = 2;
			}else if( toolStripButtonL3.Checked == true ){
				rt.pLB = 3;
			}else{
				rt.pLB = 0;
			}

			if( toolStripButtonR1.Checked == true )
			{
				rt.pRB = 1;
			}else if( toolStripButtonR2.Checked == true ){
				rt.pRB = 2;
			}else if( toolStripButtonR3.Checked == true ){
				rt.pRB = 3;
			}else{
				rt.pRB = 0;
			}

			// Indexes 0 to 2 are the three tabs, and anything else is saved as 0.
			if( tabControlTools.SelectedIndex == 1 ){
				rt.pRB3_tab = 1;
			}else if( tabControlTools.SelectedIndex == 2 ){
				rt.pRB3_tab = 2;
			}else if( tabControlTools.SelectedIndex == 3 ){
				rt.pRB3_tab = 3;
			}else{
				rt.pRB3_tab = 0;
			}


			rt.directory = "";
			// Each item is followed by "\r\n", the separator the constructor splits on; empty
			// lines are dropped when the list is read back.
			for( int i=0; i<comboBoxDirectory.Items.Count; ++i )
			{
				rt.directory += comboBoxDirectory.Items[i] + "\r\n";
			}

			rt.filter = "";
			// Empty lines are left out, so a filter with only blank lines is saved as an empty
			// string.
			for( int i=0; i<textBoxFilter.Lines.Length; ++i )
			{
				if( textBoxFilter.Lines[i] != "" )
				{
					rt.filter += textBoxFilter.Lines[i] + "\r\n";
				}
			}

			rt.filter_REG = radioButtonFilterREG.Checked;
			// Inverted again, so the ini always holds the ignore-case form.
			rt.filter_IC  = (! checkBoxFilterIC.Checked );

			rt.exception = "";
			for( int i=0; i<textBoxException.Lines.Length; ++i )
			{
				if( textBoxException.Lines[i] != "" )
				{
					rt.exception += textBoxException.Lines[i] + "\r\n";
				}
			}

			rt.exception_RO  = checkBoxExceptionRO.Checked;
			rt.exception_Hid = checkBoxExceptionHid.Checked;
			rt.exception_Sys = checkBoxExceptionSys.Checked;

			rt.appendStr = "";
			for( int i=0; i<comboAppendStr.Items.Count; ++i )
			{
				rt.appendStr +=  comboAppendStr.Items[i] + "\r\n" ;
			}

			rt.appendNum = "";
			for( int i=0; i<comboAppendNum.Items.Count; ++i )
			{
				rt.appendNum += comboAppendNum.Items[i] + "\r\n";
			}

			rt.replaceF = "";
			for( int i=0; i<comboReplaceF.Items.Count; ++i )
			{
				rt.replaceF += comboReplaceF.Items[i] + "\r\n";
			}

			rt.replaceR = "";
			for( int i=0; i<comboReplaceR.Items.Count; ++i )
			{
				rt.replaceR += comboReplaceR.Items[i] + "\r\n";
			}

			rt.replace_REG = checkBoxReplaceReg.Checked;
			rt.replace_IC  = (!checkBoxReplaceIC.Checked);

			// The item text, UTF-8 or Shift_JIS, is saved, and the constructor matches it back to
			// an index.
			rt.enc_Open  = comboBoxEncOpen.Text; 
			rt.enc_Save  = comboBoxEncSave.Text;

			//タイムスタンプ
			if( comboBoxTimestamp.SelectedIndex == 0 )
			{
				// Combo indexes map to FileSystemInfo property names, the reverse of the
				// constructor mapping.
				rt.file_timestamp = "CreationTime";
			}else if( comboBoxTimestamp.SelectedIndex == 1 ){
				rt.file_timestamp = "LastWriteTime";
			}else if( comboBoxTimestamp.SelectedIndex == 2 ){
				rt.file_timestamp = "LastAccessTime";
			}

			return rt;
		}


		private void radioModeFile_CheckedChanged(object sender, System.EventArgs e)
		{
			// opelock is raised while the radio is being reverted and during bulk operations, so
			// those changes do not run the mode switch.
			if( opelock == true ) return;
			radioMode_Changed();
		}

		/// <summary>
		/// モード変更
		/// </summary>
		public void radioMode_Changed(){
		
			// The combo box is reset to the open directory, so text typed but not yet opened is
			// not used to reload.
			comboBoxDirectory.Text = this.DIR_current;

			//リネーム履歴が残っていたら初期化する
			if( historyRename.canUndo() || historyRename.canRedo() ){

				// Rename history refers to names in the current mode, so switching modes requires
				// discarding it; No cancels the switch.
				if( MessageBox.Show( conf.getString("ConfirmHistoryReset")
								,"PSSTPSST 確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==  DialogResult.No )
				{
					// Flipping radioModeFile undoes the user's choice; with opelock raised, the
					// CheckedChanged event from that flip returns early instead of running this
					// method again.
					opelock = true;

					if(radioModeFile.Checked ) {
						radioModeFile.Checked = false;
					}else{
						radioModeFile.Checked = true;
					}

					opelock = false;
					return;
				}

				// A fresh TextHistory means neither canUndo nor canRedo holds any more.
				historyRename = new TextHistory();
			}


			//表示更新
			if( comboBoxDirectory.Text != "" )
			{
				// Reopening with the new mode lists folders instead of files, or the reverse; with
				// no directory opened yet, nothing is listed.
				openDirectory( comboBoxDirectory.Text );
			}

		}

		private void buttonDirectory_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog fbd = null;
			// The dialog starts at the current directory; the chosen folder is added to the
			// history and opened.
			fbd = new FolderBrowserDialog();
			fbd.Description = conf.getString("SelectDirectory");
			fbd.ShowNewFolderButton   = false;
			fbd.RootFolder     = System.Environment.SpecialFolder.Desktop;
			fbd.SelectedPath   = this.DIR_current;

			DialogResult result = fbd.ShowDialog();
			if( result == DialogResult.OK )
			{
				comboBoxDirectoryAdded( fbd.SelectedPath );
				openDirectory( fbd.SelectedPath );
			}
		}

		private void comboBoxDirectory_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// The chosen item is copied to the top, and the later duplicate is removed. For
			// example, [A,B,C] with C chosen becomes [C,A,B,C]; the scan from the end finds C at
			// index 3 and removes it, giving [C,A,B].
			int i = comboBoxDirectory.SelectedIndex;
			String str = comboBoxDirectory.Items[i].ToString();

			comboBoxDirectory.Items.Insert( 0, str );

			for( i = comboBoxDirectory.Items.Count-1; 0 < i; --i )
			{
				if( comboBoxDirectory.Items[i].ToString()  == str )
				{
					comboBoxDirectory.Items.RemoveAt( i );
					break;
				}
			}

			comboBoxDirectory.SelectedIndex = 0;
			openDirectory( str );


		}

		private void comboBoxDirectory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			//↓キーがドロップダウンしていない時に押された場合、ドロップダウンさせる。
			if( e.KeyValue == (int)Keys.Down && comboBoxDirectory.DroppedDown == false )
			{
				comboBoxDirectory.DroppedDown = true;
			}

			if( e.KeyValue == (int)Keys.Enter )
			{
				// Enter is suppressed so the combo box does not handle the key itself; the typed
				// path is opened instead.
				e.SuppressKeyPress = true;

				//ドロップダウンが出ていたら消す
				if( comboBoxDirectory.DroppedDown == true )
				{
					comboBoxDirectory.DroppedDown = false;
				}

				//ディレクトリが存在したら
				string str;
				if( System.IO.Directory.Exists( comboBoxDirectory.Text ) == true )
				{
					str = @"\";
					// Trailing backslashes are removed so the same folder typed with or without
					// one gives a single history entry.
					comboBoxDirectory.Text = comboBoxDirectory.Text.TrimEnd( str.ToCharArray() );
					comboBoxDirectoryAdded( comboBoxDirectory.Text );
					openDirectory( comboBoxDirectory.Text );
				}else{
					wlog( conf.getString("DirectoryNotExists") + "\r\n" );
				}
			}
		}


		/// <summary>
		/// コンボボックスにディレクトリの追加
		/// </summary>
		private void comboBoxDirectoryAdded(String path) {
			// Most-recently-used list: an existing path moves to the front, and a new one is
			// inserted and the list trimmed. With a limit of 10, an eleventh item makes the list
			// 11 long, and the item at index 10 is dropped.
			int limit = conf.num_directory_history;
			if (comboBoxDirectory.Items.Contains(path))
			{
				comboBoxDirectory.Items.Remove(path);
				comboBoxDirectory.Items.Insert(0, path);
			}
			else
			{
				comboBoxDirectory.Items.Insert(0, path);
				if (limit < comboBoxDirectory.Items.Count)
				{
					//lastIndexを指定しなかったため一つだけ消される
					comboBoxDirectory.Items.RemoveAt(limit);
				}
			}
			comboBoxDirectory.Text = path;
		}

		/// <summary>
		/// wildcardを正規表現文字列に置換
		/// </summary>
		public String wildcard2regex( String s ){
		
			// Converts a wildcard to an anchored regex: "*.jp?" escapes to "\*\.jp\?" and becomes
			// "^.*\.jp.$", which matches "a.jpg" but not "a.jpeg".
			string rt;

			//エスケープ
			rt = System.Text.RegularExpressions.Regex.Escape( s );

			//置換 \* => .*
			rt = rt.Replace( @"\*", ".*" );

			//置換 \? => .
			rt = rt.Replace( @"\?", "." );

			//^(.*)$
			rt = "^" + rt + "$";

			return rt;
		}

		/// <summary>
		/// ディレクトリを開く
		/// </summary>
		private void openDirectory( String path ) {
			// Rebuilds the left box from one directory and records the hit tables; DIR_current
			// changes only after every step has succeeded.
			if( ! Directory.Exists( path ) )
			{
				wlog( conf.getString("DirectoryNotExists") + "\r\n" );
				return;
			}

			//抽出条件と除外条件
			List<Regex> filters    = new List<Regex>();
			List<Regex> exceptions = new List<Regex>();
			// The case checkbox means case-sensitive, so only a checked box drops IgnoreCase; the
			// exception patterns below always ignore case.
			RegexOptions opt = RegexOptions.IgnoreCase;
			if( checkBoxFilterIC.Checked ) opt = RegexOptions.None;
			// key and cond track which list and which line were being compiled, so a bad pattern
			// produces a message naming the right list and the offending text.
			String key = radioButtonFilterREG.Checked ? "WrongRegexForFilter" : "WrongWildcardForFilter";
			String cond = null;
			try{
				foreach( String s in textBoxFilter.Lines )
				{
					if( s == "" ) continue;
					cond = s;
					// In regex mode, filter lines are used as written; otherwise they go through
					// wildcard2regex.
					filters.Add( new Regex( radioButtonFilterREG.Checked ? s : wildcard2regex( s ), opt ) );
				}
				key = "WrongWildcardForException";
				foreach( String s in textBoxException.Lines )
				{
					if( s == "" ) continue;
					cond = s;
					exceptions.Add( new Regex( wildcard2regex( s ), RegexOptions.IgnoreCase ) );
				}
			}catch( System.Exception myEx ){
				voidExceptions( myEx );
				wlog( String.Format( conf.getString( key ) + "\r\n", cond ) );
				return;
			}

			//全ファイル/フォルダ（値はファイルであるか）
			String[] files = Directory.GetFiles( path );
			String[] dirs  = Directory.GetDirectories( path );
			// Every file and folder name is stored with true for files and false for folders; a
			// name present as both keeps false, because folders are added last.
			ht_allFiles = new Hashtable();
			foreach( String s in files ) ht_allFiles[ Path.GetFileName( s ) ] = true;
			foreach( String s in dirs ) ht_allFiles[ Path.GetFileName( s ) ] = false;

			// Only the entries of the current mode are listed, sorted case-insensitively by plain
			// name.
			String[] names = radioModeFolder.Checked ? dirs : files;
			for( int i=0; i<names.Length; ++i ) names[i] = Path.GetFileName( names[i] );
			Array.Sort( names, StringComparer.OrdinalIgnoreCase );

			ht_hit = new Hashtable();
			StringBuilder sb = new StringBuilder();
			foreach( String name in names )
			{
				// With no filter lines every name is a hit, otherwise any matching filter makes it
				// one; any matching exception or checked attribute then removes it, so exclusions
				// always win.
				bool hit = ( filters.Count == 0 );
				foreach( Regex r in filters ) if( r.IsMatch( name ) ) hit = true;
				foreach( Regex r in exceptions ) if( r.IsMatch( name ) ) hit = false;

				// The attributes are read from disk for each name, so an entry deleted since the
				// listing throws here.
				FileAttributes attr = File.GetAttributes( Path.Combine( path, name ) );
				if( checkBoxExceptionRO.Checked && ( attr & FileAttributes.ReadOnly ) != 0 ) hit = false;
				if( checkBoxExceptionHid.Checked && ( attr & FileAttributes.Hidden ) != 0 ) hit = false;
				if( checkBoxExceptionSys.Checked && ( attr & FileAttributes.System ) != 0 ) hit = false;
				if( ! hit ) continue;

				// Each hit maps to true in file mode and false in folder mode.
				ht_hit[ name ] = ! radioModeFolder.Checked;
				sb.Append( name + "\r\n" );
			}

			this.DIR_current = path;
			this.textBoxC.Text = sb.ToString();
			// The format receives, in order, the path, the filter count, the exception count, the
			// number of names considered and the number of hits.
			wlog( String.Format( conf.getString("DirectoryOpened") + "\r\n", path, filters.Count, exceptions.Count, names.Length, ht_hit.Count ) );
		}


		/// <summary>
		/// ファイルドロップ （読み取り専用）
		/// </summary>
		private void textBoxC_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only the first dropped item is used in file and folder modes; the other branch
			// appends every dropped path.
			string[] dropped_path = e.Data.GetData(DataFormats.FileDrop) as string[];
			string temppath = null;

			//編集モードではない場合
			if( radioModeFile.Checked || radioModeFolder.Checked )
			{
				// A dropped folder is opened itself, and a dropped file opens the folder that
				// contains it.
				if( Directory.Exists( dropped_path[0] ) )
				{
					temppath = dropped_path[0];
				}else{
					temppath = Path.GetDirectoryName( dropped_path[0] );
				}

				if( Directory.Exists( temppath ) )
				{
					comboBoxDirectory.Text = Path.GetDirectoryName( dropped_path[0] );
					comboBoxDirectoryAdded( temppath );
					openDirectory( temppath );
				}
		

			//編集モードの場合
			}else{
				// This branch runs only when neither file nor folder mode is checked.
				foreach( String s in dropped_path )
				{
					this.textBoxC.AppendText( s + "\r\n" );
				}
			}
		}

		/// <summary>
		/// ファイルドラッグ
		/// </summary>
		private void textBoxC_DragEnter(object sender, DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// Only file drops are accepted; other data leaves the effect at None, so the
				// cursor shows a drop is not allowed.
				e.Effect = DragDropEffects.All;
			}
		}

		/// <summary>
		/// ボタンクリック
		/// </summary>
		private void toolStripButtonL1_Click(object sender, System.EventArgs e)
		{
			// CheckOnClick has already toggled the button, so Checked here is the new state;
			// hideLBpanels unchecks all three buttons, and showLB1 checks its own again.
			if( toolStripButtonL1.Checked == true )
			{
				hideLBpanels();
				showLB1();
			}else{
				hideLBpanels();
			}
		}

		/// <summary>
		/// ボタンクリック
		/// </summary>
		private void toolStripButtonL2_Click(object sender, System.EventArgs e)
		{
			if( toolStripButtonL2.Checked == true )
			{
				hideLBpanels();
				showLB2();
			}else{
				hideLBpanels();
			}
		}

		/// <summary>
		/// ボタンクリック
		/// </summary>
		private void toolStripButtonL3_Click(object sender, System.EventArgs e)
		{
			if( toolStripButtonL3.Checked == true )
			{
				hideLBpanels();
				showLB3();
			}else{
				hideLBpanels();
			}
		}

		/// <summary>
		/// パネルの全非表示
		/// </summary>
		private void hideLBpanels(){
			// Panels are hidden and all three buttons unchecked together, so at most one panel and
			// button stay active afterward.
			this.panelLB1.Visible          = false;
			this.panelLB2.Visible          = false;
			this.panelLB3.Visible          = false;

			toolStripButtonL1.Checked = false;
			toolStripButtonL2.Checked = false;
			toolStripButtonL3.Checked = false;
		}

		/// <summary>
		/// パネル1の表示
		/// </summary>
		private void showLB1(){
			this.panelLB1.Visible          = true;
			// The panel is docked as Fill only when shown; the designer places it elsewhere.
			this.panelLB1.Dock			   = DockStyle.Fill;
			toolStripButtonL1.Checked = true;
		}

		/// <summary>
		/// パネル2の表示
		/// </summary>
		private void showLB2(){
			this.panelLB2.Visible          = true;
			this.panelLB2.Dock			   = DockStyle.Fill;
			toolStripButtonL2.Checked = true;
		}

		/// <summary>
		/// パネル3の表示
		/// </summary>
		private void showLB3(){
			this.panelLB3.Visible          = true;
			this.panelLB3.Dock			   = DockStyle.Fill;
			toolStripButtonL3.Checked = true;
		}





		/// <summary>
		/// ボタンクリック
		/// </summary>
		private void toolStripButtonR1_Click(object sender, System.EventArgs e)
		{
			if( toolStripButtonR1.Checked == true )
			{
				hideRBpanels();
				showRB1();
			}else{
				hideRBpanels();
			}
		}

		/// <summary>
		/// ボタンクリック
		/// </summary>
		private void toolStripButtonR2_Click(object sender, System.EventArgs e)
		{
			if( toolStripButtonR2.Checked == true )
			{
				hideRBpanels();
				showRB2();
			}else{
				hideRBpanels();
			}
		}

		/// <summary>
		/// ボタンクリック
		/// </summary>
		private void toolStripButtonR3_Click(object sender, System.EventArgs e)
		{
			if( toolStripButtonR3.Checked == true )
			{
				hideRBpanels();
				showRB3();
			}else{
				hideRBpanels();
			}
		}

		/// <summary>
		/// パネルの全非表示
		/// </summary>
		private void hideRBpanels(){
			this.panelRB1.Visible     = false;
			this.panelRB2.Visible     = false;
			this.panelRB3.Visible     = false;

			toolStripButtonR1.Checked = false;
			toolStripButtonR2.Checked = false;
			toolStripButtonR3.Checked = false;
		}

		/// <summary>
		/// パネル1の表示
		/// </summary>
		private void showRB1(){
			this.panelRB1.Visible          = true;
			this.panelRB1.Dock			   = DockStyle.Fill;
			toolStripButtonR1.Checked = true;
		}

		/// <summary>
		/// パネル2の表示
		/// </summary>
		private void showRB2(){
			this.panelRB2.Visible          = true;
			this.panelRB2.Dock			   = DockStyle.Fill;
			toolStripButtonR2.Checked = true;
		}

		/// <summary>
		/// パネル3の表示
		/// </summary>
		private void showRB3(){
			this.panelRB3.Visible          = true;
			this.panelRB3.Dock			   = DockStyle.Fill;
			toolStripButtonR3.Checked = true;
		}

		#region append/append-event

		/// <summary>
		/// 文字列を処理する側に（左）挿入する
		/// </summary>
		private void buttonAppendStrH_Click(object sender, System.EventArgs e)
		{
			this.appendString( "h" );
		}

		/// <summary>
		/// 文字列を処理する側に（右）挿入する
		/// </summary>
		private void buttonAppendStrT_Click(object sender, System.EventArgs e)
		{
			this.appendString( "t" );
		}


		/// <summary>
		/// サポートコンボボックスを（左）挿入する
		/// </summary>
		private void buttonTimestampSupH_Click(object sender, System.EventArgs e)
		{
			// Copies the chosen keyword into the string combo so appendString inserts it, and adds
			// it to that history too.
			this.comboAppendStr.Text = this.comboBoxTimestampSup.Text;
			this.appendString( "h" );
		}

		/// <summary>
		/// サポートコンボボックスを（右）挿入する
		/// </summary>
		private void buttonTimestampSupT_Click(object sender, System.EventArgs e)
		{
			this.comboAppendStr.Text = this.comboBoxTimestampSup.Text;
			this.appendString( "t" );
		}

		private void buttonExifSupH_Click(object sender, System.EventArgs e)
		{
			this.comboAppendStr.Text = this.comboBoxExifSup.Text;
			this.appendString( "h" );
		}

		private void buttonExifSupT_Click(object sender, System.EventArgs e)
		{
			this.comboAppendStr.Text = this.comboBoxExifSup.Text;
			this.appendString( "t" );
		}

		/// <summary>
		/// キーワードをファイルの日時に置換する
		/// </summary>
		private void buttonReplaceTimestamp_Click(object sender, System.EventArgs e)
		{
			this.replaceKeywords( false );
		}

		/// <summary>
		/// キーワードを画像の撮影日時に置換する
		/// </summary>
		private void buttonReplaceExif_Click(object sender, System.EventArgs e)
		{
			this.replaceKeywords( true );
		}

		/// <summary>
		/// Replaces keywords in each right-hand line with a date of the left-hand file on the same
		/// row, either the file timestamp or the Exif date.
		/// </summary>
		private void replaceKeywords( bool exif ) {
			if( opelock == true ) return;

			String[] newlines = this.textBoxN.Lines;
			if( newlines.Length == 0 ) return;

			String[] names = this.textBoxC.Lines;
			int rowC = names.Length;
			// The left box ends with "\r\n", so its Lines has one extra empty entry; rowC drops
			// it. For example, "a\r\nb\r\n" gives 3 lines and rowC 2.
			if( 0 < rowC ) rowC--;

			this.formP.setDenominator( newlines.Length );
			this.showformP();

			// Only rows present in both boxes are processed; extra right-hand lines are kept as
			// they are.
			for( int i = 0; i < newlines.Length && i < rowC; ++i )
			{
				String p = Path.Combine( this.DIR_current, names[i] );
				// A null date, such as a missing file or an image without an Exif date, leaves
				// that line unchanged.
				DateTime? t = exif ? this.getExifDate( p ) : this.getTimestamp( p );
				if( t.HasValue )
				{
					//<年> → yyyy 書式で置換
					foreach( DictionaryEntry k in this.keyreplace )
					{
						// Each key is replaced by the date formatted with the mapped value after
						// its < and > are trimmed, so a value "<yyyy>" formats with "yyyy" and
						// gives the four-digit year.
						newlines[i] = newlines[i].Replace( (String)k.Key, t.Value.ToString( ((String)k.Value).Trim('<', '>') ) );
					}
				}
				this.formP.setNumerator(i);
			}

			//値の貼り付け
			this.difflist.locked = true;

			// difflist.locked keeps TextChanged from recording this assignment as a typed edit;
			// makeWhole then records the new text with position 0.
			this.textBoxN.Lines  = newlines;

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
			this.hideformP();
		}

		/// <summary>
		/// 作成/更新/アクセス日時（comboBoxTimestamp）
		/// </summary>
		private DateTime? getTimestamp( String p ) {
			// A file is tried first and then a folder of the same name; neither existing gives
			// null.
			FileSystemInfo fi = new FileInfo( p );
			if( ! fi.Exists ) fi = new DirectoryInfo( p );
			if( ! fi.Exists ) return null;

			if( this.comboBoxTimestamp.SelectedIndex == 1 ) return fi.LastWriteTime;
			if( this.comboBoxTimestamp.SelectedIndex == 2 ) return fi.LastAccessTime;
			return fi.CreationTime;
		}

		/// <summary>
		/// Exifの撮影日時（DateTimeOriginal）、無ければnull
		/// </summary>
		private DateTime? getExifDate( String p ) {
			try{
				using( Image img = Image.FromFile( p ) )
				{
					// Reads image property item 0x9003 as ASCII, strips trailing NULs and parses
					// "yyyy:MM:dd HH:mm:ss" invariantly; any failure, whether not an image, no
					// such item or a bad format, returns null.
					String s = Encoding.ASCII.GetString( img.GetPropertyItem( 0x9003 ).Value ).TrimEnd( '\0' );
					return DateTime.ParseExact( s, "yyyy:MM:dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture );
				}
			}catch( System.Exception myEx ){
				voidExceptions( myEx );
				return null;
			}
		}

		/// <summary>
		/// 文字列を追加する
		/// </summary>
		private void appendString( String part ) {
			if( opelock == true ) return;
			if( this.comboAppendStr.Text == "" )return;

			// The text is added to the history before any lines change.
			this.comboAppendStrAdded( comboAppendStr.Text );

			String[] newlines   = null;

			//左辺行数はソースの行数
			int rowC = this.textBoxC.Lines.Length;
			// rowC ignores the empty entry after the last listed name.
			if( 0 < rowC ) rowC--;

			//右辺行数はテストの行数
			int rowN = this.textBoxN.Lines.Length;

			//右辺で、文字列が入っている最終行か否かを判定
			bool inputFinRow = false;
			// inputFinRow records whether the right box ends with a filled line, which decides
			// whether a trailing empty line is kept.
			if( 0 < rowN && this.textBoxN.Lines[ rowN - 1 ]  != "" ) inputFinRow = true;

			//左右から長い方に合わせる
			int myRowCount = rowN;
			// When the right box is shorter, it is extended to the source row count, plus one
			// empty line if it ended with one. For example, three names and an empty right box
			// give 4 rows: "S","S","S","".
			if( myRowCount < rowC )
			{
				myRowCount = rowC;
				if( ! inputFinRow ) myRowCount ++;
			}

			// Both boxes empty still produce one line holding the string.
			if( myRowCount == 0 )
			{
				myRowCount++;
				inputFinRow = true;
			}

			//派手な処理を開始
			this.formP.setTitle("文字列の追加...");
			this.formP.setDenominator( myRowCount );
			this.showformP();

			newlines = new String[ myRowCount ];

			int iR;
			//接頭置換
			if( part == "h" )
			{
				for( iR = 0; iR < rowN; ++iR )
				{
					newlines[iR]  = comboAppendStr.Text + this.textBoxN.Lines[iR];
					this.formP.setNumerator(iR);
				}

				for( ; iR < myRowCount; ++iR )
				{
					newlines[iR]  = this.comboAppendStr.Text;
					this.formP.setNumerator(iR);
				}

			}else{
				for( iR = 0; iR < rowN; ++iR )
				{
					newlines[iR]  = this.textBoxN.Lines[iR] + comboAppendStr.Text;
					this.formP.setNumerator(iR);
				}

				for( ; iR < myRowCount; ++iR )
				{
					newlines[iR]  = this.comboAppendStr.Text;
					this.formP.setNumerator(iR);
				}
			}

			// The last row is set back to empty so a trailing line end survives the rebuild.
			if( ! inputFinRow )
			{
				newlines[ myRowCount - 1 ] = "";
			}
			//値の貼り付け
			this.difflist.locked = true;

			this.textBoxN.Lines  = newlines;

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
			this.hideformP();
		}

		/// <summary>
		/// 連番を処理する側に（左）挿入する
		/// </summary>
		private void buttonAppendNumH_Click(object sender, System.EventArgs e)
		{
			this.appendNumber( "h" );
		}

		/// <summary>
		/// 連番を処理する側に（右）挿入する
		/// </summary>
		private void buttonAppendNumT_Click(object sender, System.EventArgs e)
		{
			this.appendNumber( "t" );
		}


		/// <summary>
		/// 連番を追加する
		/// </summary>
		private void appendNumber( String part ) {
			if( opelock == true ) return;

			String[] newlines   = null;
			String numStr = comboAppendNum.Text;

			//入力内容がなかったら何も返さない
			if( numStr == "" )return;

			//連番値
			int num;


			int hugou      = 1;
			int strnum     = numStr.Length;
			try{
				// A value that is not an integer or is too large for one is reported with the
				// format message; nothing is changed.
				num  = int.Parse( numStr );
			}catch ( Exception e ){
				this.voidExceptions( e );
				wlog( String.Format( conf.getString("WrongStringForNumberFormat") + "\r\n", numStr ) );
				return;
			}

			//コンボに追加
			comboAppendNumAdded( numStr );

			//プラスマイナスを調べる
			if( num < 0 )
			{
				// The sign becomes a step of −1 and the width loses the minus sign: "-05" counts
				// 05, 04, 03 and so on. The width always comes from the typed text, so "007" gives
				// 007, 008, 009.
				hugou            = -1;
				num              = num * -1;
				strnum           = strnum - 1;
			}

			//左辺行数はソースの行数
			int rowC = this.textBoxC.Lines.Length;
			if( 0 < rowC ) rowC--;

			//右辺行数はテストの行数
			int rowN = this.textBoxN.Lines.Length;

			//右辺で、文字列が入っている最終行か否かを判定
			bool inputFinRow = false;
			if( 0 < rowN && this.textBoxN.Lines[ rowN - 1 ]  != "" ) inputFinRow = true;

			//左右から長い方に合わせる
			int myRowCount = rowN;
			if( myRowCount < rowC )
			{
				myRowCount = rowC;
				if( ! inputFinRow ) myRowCount ++;
			}

			if( myRowCount == 0 )
			{
				myRowCount++;
				inputFinRow = true;
			}

			this.formP.setDenominator( myRowCount );
			this.showformP();

			newlines = new String[ myRowCount ];

			int iR;
			//接頭置換
			if( part == "h" )
			{
				for( iR = 0; iR < rowN; ++iR )
				{
					// PadLeft only pads, so a number longer than the width, such as 100 from "99",
					// is written in full.
					newlines[iR]  = num.ToString().PadLeft( strnum, '0' ) + this.textBoxN.Lines[iR];
					num = num + hugou;
					this.formP.setNumerator(iR);
				}

				for( ; iR < myRowCount; ++iR )
				{
					newlines[iR]  = num.ToString().PadLeft( strnum, '0' );
					num = num + hugou;
					this.formP.setNumerator(iR);
				}

			}else{
				for( iR = 0; iR < rowN; ++iR )
				{
					newlines[iR]  = this.textBoxN.Lines[iR] + num.ToString().PadLeft( strnum, '0' );
					num = num + hugou;
					this.formP.setNumerator(iR);
				}

				for( ; iR < myRowCount; ++iR )
				{
					newlines[iR]  = num.ToString().PadLeft( strnum, '0' );
					num = num + hugou;
					this.formP.setNumerator(iR);
				}
			}

			if( ! inputFinRow )
			{
				newlines[ myRowCount - 1 ] = "";
			}

			//値の貼り付け
			this.difflist.locked = true;

			this.textBoxN.Lines  = newlines;

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
			this.hideformP();
		}


		/// <summary>
		/// ファイル名を処理する側に（左）挿入する
		/// </summary>
		private void buttonAppendNameH_Click(object sender, System.EventArgs e)
		{
			this.appendFileName( "h" );
		}

		/// <summary>
		/// ファイル名を処理する側に（右）挿入する
		/// </summary>
		private void buttonAppendNameT_Click(object sender, System.EventArgs e)
		{
			this.appendFileName( "t" );
		}

		/// <summary>
		/// 拡張子を処理する側に（右）挿入する
		/// </summary>
		private void buttonAppendExtention_Click(object sender, System.EventArgs e)
		{
			this.appendFileName( "ext" );
		}

		/// <summary>
		/// ファイル名を追加する
		/// </summary>
		private void appendFileName( String part ) {
			// Unlike the other append tools, this one requires source names, and it uses the
			// source row count rather than any combo text.
			if( opelock == true ) return;

			String[] newlines   = null;

			//挿入内容がない場合
			if( this.textBoxC.Lines.Length == 0 )return;

			//左辺行数はソースの行数
			int rowC = this.textBoxC.Lines.Length;
			if( 0 < rowC ) rowC--;

			//右辺行数はテストの行数
			int rowN = this.textBoxN.Lines.Length;

			//右辺で、文字列が入っている最終行か否かを判定
			bool inputFinRow = false;
			if( 0 < rowN && this.textBoxN.Lines[ rowN - 1 ]  != "" ) inputFinRow = true;

			//左右から長い方に合わせる
			int myRowCount = rowN;
			if( myRowCount < rowC )
			{
				myRowCount = rowC;
				if( ! inputFinRow ) myRowCount ++;
			}

			// Progress covers two passes, copying the right-hand lines and then inserting the
			// names, so the denominator is twice the row count.
			this.formP.setDenominator( myRowCount * 2 );
			this.showformP();

			//派手な処理を開始
			newlines = new String[ myRowCount ];
			
			//まず、行数を合わせる
			for( int i = 0; i < this.textBoxN.Lines.Length; ++i )
			{
				// Rows beyond the existing right-hand lines stay null until the insertion loop; a
				// null concatenated with a name is just the name.
				newlines[i] = this.textBoxN.Lines[i];
				this.formP.setNumerator(i);
			}

			//置換
			int iRow;
			if( part == "h" )
			{
				for( iRow = 0; iRow < rowC; ++iRow )
				{
					// "photo.jpg" adds "photo" at the front; the tail branch adds it at the end,
					// and the extension branch adds ".jpg".
					newlines[iRow] = Path.GetFileNameWithoutExtension( this.textBoxC.Lines[iRow] ) + newlines[iRow];
					this.formP.incrementNumerator(1);
				}
			}else if( part == "t" ){
				for( iRow = 0; iRow < rowC; ++iRow )
				{
					newlines[iRow] = newlines[iRow] + Path.GetFileNameWithoutExtension( this.textBoxC.Lines[iRow] );
					this.formP.incrementNumerator(1);
				}
			}else{
				for( iRow = 0; iRow < rowC; ++iRow )
				{
					newlines[iRow] = newlines[iRow] + Path.GetExtension( this.textBoxC.Lines[iRow] );
					this.formP.incrementNumerator(1);
				}
			}

			// Jumps the bar to full, since the second pass only counted rowC steps.
			this.formP.setNumerator( myRowCount * 2 );

			if( ! inputFinRow )
			{
				newlines[ myRowCount - 1 ] = "";
			}
			//値の貼り付け
			this.difflist.locked = true;

			this.textBoxN.Lines  = newlines;

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
			this.hideformP();
		}

		/// <summary>
		/// プログレスバー関係の表示処理
		/// </summary>
		public void showformP(){
			// lockItems runs before Show, so the handlers that check opelock ignore input for as
			// long as the progress form is visible; the form is centred on this window.
			this.lockItems();
			this.formP.setXY( this.Left + this.Width / 2, this.Top + this.Height/2 );
			this.formP.Show();
		}

		/// <summary>
		/// プログレスバー関係の非表示処理
		/// </summary>
		public void hideformP(){
			// Values are reset before unlocking so the next operation starts from an empty bar.
			this.formP.Hide();
			this.formP.resetValue();
			this.unlockItems();
		}

		/// <summary>
		/// 全アイテムを入力不可に
		/// </summary>
		public void lockItems(){
			// The top bar and the toolstrips are not in this list and stay enabled, but the
			// handlers behind them check opelock.
			opelock = true;
			this.panelF1.Enabled        = false;
			this.panelDirectory.Enabled = false;
			this.panelLog.Enabled       = false;
			this.panelLB1.Enabled       = false;
			this.panelLB2.Enabled       = false;
			this.panelLB3.Enabled       = false;
			this.panelRB1.Enabled       = false;
			this.panelRB2.Enabled       = false;
			this.panelRB3.Enabled       = false;
		}

		/// <summary>
		/// 全アイテムを入力可に
		/// </summary>
		public void unlockItems(){
			opelock = false;
			this.panelF1.Enabled        = true;
			this.panelDirectory.Enabled = true;
			this.panelLog.Enabled       = true;
			this.panelLB1.Enabled       = true;
			this.panelLB2.Enabled       = true;
			this.panelLB3.Enabled       = true;
			this.panelRB1.Enabled       = true;
			this.panelRB2.Enabled       = true;
			this.panelRB3.Enabled       = true;
		}

		private void comboAppendStr_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Same move-to-top procedure as the directory combo: the chosen entry is inserted at
			// index 0, and its old copy, found by the backward scan, is removed.
			int i = comboAppendStr.SelectedIndex;
			String str = comboAppendStr.Items[i].ToString();

			comboAppendStr.Items.Insert( 0, str );

			for( i = comboAppendStr.Items.Count-1; 0 < i; --i )
			{
				if( comboAppendStr.Items[i].ToString()  == str )
				{
					comboAppendStr.Items.RemoveAt( i );
					break;
				}
			}

			comboAppendStr.SelectedIndex = 0;

		}

		private void comboAppendNum_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int i = comboAppendNum.SelectedIndex;
			String str = comboAppendNum.Items[i].ToString();

			comboAppendNum.Items.Insert( 0, str );

			for( i = comboAppendNum.Items.Count-1; 0 < i; --i )
			{
				if( comboAppendNum.Items[i].ToString()  == str )
				{
					comboAppendNum.Items.RemoveAt( i );
					break;
				}
			}

			comboAppendNum.SelectedIndex = 0;
		}

		private void comboAppendStr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//↓キーがドロップダウンしていない時に押された場合、ドロップダウンさせる。
			if( e.KeyValue == (int)Keys.Down && comboAppendStr.DroppedDown == false )
			{
				comboAppendStr.DroppedDown = true;
			}

			if( e.KeyValue == (int)Keys.Enter )
			{
				e.SuppressKeyPress = true;

				//ドロップダウンが出ていたら消す
				if( comboAppendStr.DroppedDown == true )
				{
					comboAppendStr.DroppedDown = false;
				}

				comboAppendStrAdded( comboAppendStr.Text );
				comboAppendStr.Select( comboAppendStr.Text.Length,0 );
			}
		}

		private void comboAppendNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//↓キーがドロップダウンしていない時に押された場合、ドロップダウンさせる。
			if( e.KeyValue == (int)Keys.Down && comboAppendNum.DroppedDown == false )
			{
				comboAppendNum.DroppedDown = true;
			}

			if( e.KeyValue == (int)Keys.Enter )
			{
				e.SuppressKeyPress = true;

				//ドロップダウンが出ていたら消す
				if( comboAppendNum.DroppedDown == true )
				{
					comboAppendNum.DroppedDown = false;
				}

				comboAppendNumAdded( comboAppendNum.Text );
				comboAppendNum.Select( comboAppendNum.Text.Length,0 );
			}
		}

		/// <summary>
		/// コンボボックスに置換文を追加
		/// </summary>
		private void comboAppendStrAdded(String str)
		{
			// Empty text is never stored; otherwise the same most-recently-used rule applies as
			// for directories, with conf.num_replace_history as the limit.
			if( str == "" ){ return;}

			int limit = conf.num_replace_history;
			if (this.comboAppendStr.Items.Contains(str))
			{
				this.comboAppendStr.Items.Remove(str);
				this.comboAppendStr.Items.Insert(0, str);
			}
			else
			{


				this.comboAppendStr.Items.Insert(0, str);
				if (limit < this.comboAppendStr.Items.Count)
				{
					//lastIndexを指定しなかったため一つだけ消される
					this.comboAppendStr.Items.RemoveAt(limit);
				}
			}
			this.comboAppendStr.Text = str;
		}

		/// <summary>
		/// コンボボックスに置換文を追加
		/// </summary>
		private void comboAppendNumAdded(String str)
		{
			if( str == "" ){return;}

			int limit = conf.num_replace_history;
			if (this.comboAppendNum.Items.Contains(str))
			{
				this.comboAppendNum.Items.Remove(str);
				this.comboAppendNum.Items.Insert(0, str);
			}
			else
			{
				this.comboAppendNum.Items.Insert(0, str);
				if (limit < this.comboAppendNum.Items.Count)
				{
					//lastIndexを指定しなかったため一つだけ消される
					this.comboAppendNum.Items.RemoveAt(limit);
				}
			}
			this.comboAppendNum.Text = str;
		}

		#endregion

		#region replace

		private void buttonReplace_Click(object sender, System.EventArgs e)
		{
			// Applies one find/replace to every right-hand line and records the whole result as a
			// single undo step.
			if( opelock == true ) return;

			//検索フィールドが空のならば何もしない
			int linenum = textBoxN.Lines.Length;
			if( linenum == 0 || comboReplaceF.Text == "" ) return;


			String f = comboReplaceF.Text;
			String r = comboReplaceR.Text;
			String exp;

			//正規表現
			if( checkBoxReplaceReg.Checked == false ){
				// Without the regex box, the search text is escaped and matched literally; the
				// replacement string is still interpreted by Regex.Replace, so $1 and similar stay
				// special.
				exp = Regex.Escape( f );

			}else{
				exp = f;
			}

			//大文字/小文字
			RegexOptions opt;
			// A checked box means case-sensitive, so IgnoreCase is added only when it is clear.
			if( checkBoxReplaceIC.Checked == true )
			{
				opt     = System.Text.RegularExpressions.RegexOptions.Compiled;
			}else{
				opt     = System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled;
			}

			this.formP.setDenominator( linenum );
			this.showformP();

			String[] newlines           = new String[ linenum ];

			try{
				int iLine;
				for( iLine = 0; iLine < linenum; ++iLine )
				{
					// A bad pattern throws on the first line, before the box changes, so a failure
					// leaves the text untouched.
					newlines[ iLine ] = Regex.Replace( textBoxN.Lines[ iLine ], exp, r, opt );
					this.formP.setNumerator(iLine);
				}

			}catch(System.Exception myEx){
				// The progress form must be hidden here too, or lockItems would leave the window
				// disabled.
				voidExceptions( myEx );
				wlog( String.Format( conf.getString("WrongRegexForReplace") + "\r\n", f ) );
				this.hideformP();
				return;
			}

			//値の貼り付け
			this.difflist.locked = true;

			this.textBoxN.Lines = newlines;

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
			this.hideformP();

			//履歴に追加（コンボボックスに追加し、コンボボックスを変更することで対応）
			this.comboReplaceFAdded( f );
			this.comboReplaceRAdded( r );
		}


		private void comboReplaceF_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int i = comboReplaceF.SelectedIndex;
			String str = comboReplaceF.Items[i].ToString();

			comboReplaceF.Items.Insert( 0, str );

			for( i = comboReplaceF.Items.Count-1; 0 < i; --i )
			{
				if( comboReplaceF.Items[i].ToString()  == str )
				{
					comboReplaceF.Items.RemoveAt( i );
					break;
				}
			}

			comboReplaceF.SelectedIndex = 0;

		}

		private void comboReplaceR_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int i = comboReplaceR.SelectedIndex;
			String str = comboReplaceR.Items[i].ToString();

			comboReplaceR.Items.Insert( 0, str );

			for( i = comboReplaceR.Items.Count-1; 0 < i; --i )
			{
				if( comboReplaceR.Items[i].ToString()  == str )
				{
					comboReplaceR.Items.RemoveAt( i );
					break;
				}
			}

			comboReplaceR.SelectedIndex = 0;

		}

		private void comboReplaceF_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//↓キーがドロップダウンしていない時に押された場合、ドロップダウンさせる。
			if( e.KeyValue == (int)Keys.Down && comboReplaceF.DroppedDown == false )
			{
				comboReplaceF.DroppedDown = true;
			}

			if( e.KeyValue == (int)Keys.Enter )
			{
				e.SuppressKeyPress = true;

				//ドロップダウンが出ていたなら、消す
				if( comboReplaceF.DroppedDown == true )
				{
					comboReplaceF.DroppedDown = false;
				}

				comboReplaceFAdded( comboReplaceF.Text );
				comboReplaceF.Select( comboReplaceF.Text.Length,0 );
			}
		}

		private void comboReplaceR_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//↓キーがドロップダウンしていない時に押された場合、ドロップダウンさせる。
			if( e.KeyValue == (int)Keys.Down && comboReplaceR.DroppedDown == false )
			{
				comboReplaceR.DroppedDown = true;
			}

			if( e.KeyValue == (int)Keys.Enter )
			{
				e.SuppressKeyPress = true;

				//ドロップダウンが出ていたら消す
				if( comboReplaceR.DroppedDown == true )
				{
					comboReplaceR.DroppedDown = false;
				}

				comboReplaceRAdded( comboReplaceR.Text );
				comboReplaceR.Select( comboReplaceR.Text.Length,0 );
			}
		}

		/// <summary>
		/// コンボボックスに置換文（検索）を追加
		/// </summary>
		private void comboReplaceFAdded(String str)
		{
			//以下の条件では登録しない
			if(str == ""){return;}

			int limit = conf.num_replace_history;
			if (this.comboReplaceF.Items.Contains(str))
			{
				this.comboReplaceF.Items.Remove(str);
				this.comboReplaceF.Items.Insert(0, str);
			}
			else
			{


				this.comboReplaceF.Items.Insert(0, str);
				if (limit < this.comboReplaceF.Items.Count)
				{
					//lastIndexを指定しなかったため一つだけ消される
					this.comboReplaceF.Items.RemoveAt(limit);
				}
			}
			this.comboReplaceF.Text = str;
		}

		/// <summary>
		/// コンボボックスに置換文（置換）を追加
		/// </summary>
		private void comboReplaceRAdded(String str)
		{
			//以下の条件では登録しない
			if(str == ""){return;}

			int limit = conf.num_replace_history;
			if (this.comboReplaceR.Items.Contains(str))
			{
				this.comboReplaceR.Items.Remove(str);
				this.comboReplaceR.Items.Insert(0, str);
			}
			else
			{


				this.comboReplaceR.Items.Insert(0, str);
				if (limit < this.comboReplaceR.Items.Count)
				{
					//lastIndexを指定しなかったため一つだけ消される
					this.comboReplaceR.Items.RemoveAt(limit);
				}
			}

			this.comboReplaceR.Text = str;
		}
		#endregion


		#region undo/redo

		/// <summary>
		/// ソース側で、ショートカット入力を受領することを可能に
		/// </summary>
		private void textBoxC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Control.ModifierKeys == Keys.Control && e.KeyValue == (int)Keys.A )
			{
				textBoxC.SelectAll();
				e.SuppressKeyPress = true;
			}

		}

		/// <summary>
		/// テスト側で、ショートカット入力を受領することを可能に
		/// </summary>
		private void textBoxN_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Ctrl+Shift+Z must be tested before plain Ctrl+Z. Both branches compare Keys.Z,
			// and the plain-Ctrl test uses equality, so it would not match Ctrl+Shift anyway.
			// The order only keeps the redo test from depending on that.
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift && (Control.ModifierKeys & Keys.Control) == Keys.Control && e.KeyValue == (int)Keys.Z )
			{
				redo();
			}
			else if (Control.ModifierKeys == Keys.Control && e.KeyValue == (int)Keys.Z )
			{
				undo();
			}
			else if (Control.ModifierKeys == Keys.Alt && e.KeyValue == (int)Keys.D1)
			{
				toolStripButtonL1.Checked = (toolStripButtonL1.Checked == false);
				toolStripButtonL1_Click(null, null);
			}
			else if (Control.ModifierKeys == Keys.Alt && e.KeyValue == (int)Keys.D2)
			{
				toolStripButtonL2.Checked = (toolStripButtonL2.Checked == false);
				toolStripButtonL2_Click(null, null);
			}
			else if (Control.ModifierKeys == Keys.Alt && e.KeyValue == (int)Keys.D3)
			{
				toolStripButtonL3.Checked = (toolStripButtonL3.Checked == false);
				toolStripButtonL3_Click(null, null);
			}

			else if (Control.ModifierKeys == Keys.Alt && e.KeyValue == (int)Keys.D6)
			{
				toolStripButtonR1.Checked = (toolStripButtonR1.Checked == false);
				toolStripButtonR1_Click(null, null);
			}
			else if (Control.ModifierKeys == Keys.Alt && e.KeyValue == (int)Keys.D7)
			{
				toolStripButtonR2.Checked = (toolStripButtonR2.Checked == false);
				toolStripButtonR2_Click(null, null);
			}
			else if (Control.ModifierKeys == Keys.Alt && e.KeyValue == (int)Keys.D8)
			{
				toolStripButtonR3.Checked = (toolStripButtonR3.Checked == false);
				toolStripButtonR3_Click(null, null);
			}
		}

		/// <summary>
		/// テスト側で、ショートカット入力を受領することを可能に
		/// </summary>
		private void textBoxN_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+A is handled by hand because this multiline box does not select all on that key
			// by itself.
			if ( Control.ModifierKeys == Keys.Control && e.KeyValue == (int)Keys.A )
			{
				textBoxN.SelectAll();
				e.SuppressKeyPress = true;
			}
			else if( e.Control && e.KeyCode == Keys.Z )
			{
				// Ctrl+Z / Ctrl+Shift+Z run in PreviewKeyDown; keep the TextBox's own undo out
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// フォーム全体のショートカット処理
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
				
			// Form-level shortcuts run before the focused control sees the key, and returning true
			// consumes it. Ctrl+Shift+Z is tested first because the Ctrl+Z test below masks only
			// Control and would also match it.
			if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.Shift) == Keys.Shift &&
				(keyData & Keys.KeyCode) == Keys.Z )
			{
				redo();
				return true;
			}
			else if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.Z )
			{
				undo();
				return true;
			}
			else if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.D1)
			{
				// Each Alt shortcut flips its button and then calls the click handler, which reads
				// the new Checked value, the same way a mouse click does; Alt+1 to 3 serve the
				// left panels and Alt+6 to 8 the right ones.
				toolStripButtonL1.Checked = (toolStripButtonL1.Checked == false);
				toolStripButtonL1_Click(null, null);
				return true;
			}
			else if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.D2)
			{
				toolStripButtonL2.Checked = (toolStripButtonL2.Checked == false);
				toolStripButtonL2_Click(null, null);
				return true;
			}
			else if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.D3)
			{
				toolStripButtonL3.Checked = (toolStripButtonL3.Checked == false);
				toolStripButtonL3_Click(null, null);
				return true;
			}

			else if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.D6)
			{
				toolStripButtonR1.Checked = (toolStripButtonR1.Checked == false);
				toolStripButtonR1_Click(null, null);
				return true;
			}
			else if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.D7)
			{
				toolStripButtonR2.Checked = (toolStripButtonR2.Checked == false);
				toolStripButtonR2_Click(null, null);
				return true;
			}
			else if ((keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) == Keys.D8)
			{
				toolStripButtonR3.Checked = (toolStripButtonR3.Checked == false);
				toolStripButtonR3_Click(null, null);
				return true;
			}

			return false;
		}

		private void textBoxN_TextChanged(object sender, System.EventArgs e)
		{
			// Programmatic rewrites set difflist.locked so they are not recorded as typed diffs;
			// they record themselves through makeWhole instead.
			if( difflist.locked == true )return;

			difflist.makeDiff( this.textBoxN.Text, this.textBoxN.SelectionStart );
		}

		private void undo(){

			// locked is raised while the restored text is assigned, so the restore is not recorded
			// as a new edit; the stored selection is then reapplied.
			if( difflist.canUndo() == false )return;

			difflist.locked = true;

			this.textBoxN.Text = difflist.getUndoText();
			this.textBoxN.Select( this.difflist.posSelectFrom, this.difflist.posSelectLength );

			difflist.locked = false;
		}

		private void redo(){
			if( difflist.canRedo() == false )return;

			difflist.locked = true;

			this.textBoxN.Text = difflist.getRedoText();
			this.textBoxN.Select( this.difflist.posSelectFrom, this.difflist.posSelectLength );

			difflist.locked = false;
		}


		private void buttonTextUndo_Click(object sender, System.EventArgs e)
		{
			undo();
		}

		private void buttonTextRedo_Click(object sender, System.EventArgs e)
		{
			redo();
		}


		/// <summary>
		/// リネーム（FLG_int_UnRedo 0:通常, -1:取り消し, 1:やり直し）
		/// </summary>
		private void buttonRename_Click(object sender, System.EventArgs e)
		{
			// One handler serves three cases: a normal rename from the two boxes, and undo or redo
			// from the rename history, chosen by FLG_int_UnRedo.
			if( opelock == true ) return;

			try{
				String[] u = new String[]{ "\r\n" };
				String[] before;
				String[] after;
				// For a normal rename the left box supplies current names, minus its trailing
				// empty line, and the right box the new ones, paired by row.
				if( FLG_int_UnRedo == 0 )
				{
					//左辺は末尾の空行を除く
					before = this.textBoxC.Lines;
					if( 0 < before.Length ) Array.Resize( ref before, before.Length - 1 );
					after = this.textBoxN.Lines;
				}else{
					// For undo or redo, both lists come from rename history entries, split on
					// "\r\n" without dropping empties so the rows stay aligned.
					before = historyRename.getHistory( 0 ).Split( u, StringSplitOptions.None );
					after  = historyRename.getHistory( FLG_int_UnRedo ).Split( u, StringSplitOptions.None );
				}

				bool isFile = ! radioModeFolder.Checked;
				String[] status = new String[ before.Length ];
				String[] newname = new String[ before.Length ];
				// taken holds, without regard to case, each new name already claimed in this
				// batch, so two rows can never target the same name.
				Hashtable taken = new Hashtable( StringComparer.OrdinalIgnoreCase );

				FormGrid fg = new FormGrid();
				fg.setXY( this.Left + this.Width / 2, this.Top + this.Height / 2 );
				if( FLG_int_UnRedo == -1 ) fg.changeLabelText( conf.getString("ConfirmUndoRename") );
				if( FLG_int_UnRedo == 1 ) fg.changeLabelText( conf.getString("ConfirmRedoRename") );

				for( int i = 0; i < before.Length; ++i )
				{
					String cur = before[i];
					String nn = ( i < after.Length ) ? after[i] : "";
					newname[i] = nn;
					String curpath = Path.Combine( DIR_current, cur );

					// Checks run in a fixed order and the first failure decides the status; only a
					// row that passes all of them becomes validname.
					if( ! ( isFile ? File.Exists( curpath ) : Directory.Exists( curpath ) ) ){
						status[i] = "missing";
					}else if( nn == "" || nn == cur ){
						status[i] = "notchanged";
					}else if( nn.IndexOfAny( Path.GetInvalidFileNameChars() ) != -1 ){
						status[i] = "badchar";
					}else if( 260 <= Path.Combine( DIR_current, nn ).Length ){
						status[i] = "toolongpath";
					}else if( taken.ContainsKey( nn ) || ( String.Compare( nn, cur, true ) != 0 &&
						( File.Exists( Path.Combine( DIR_current, nn ) ) || Directory.Exists( Path.Combine( DIR_current, nn ) ) ) ) ){
						// Reached when an earlier row already claimed the name, or another
						// existing entry has it. A case-only change such as "a.txt" to "A.txt"
						// compares equal while ignoring case, so the entry's own existence does
						// not count as a collision.
						status[i] = "collision";
					}else if( isFile && this.isLocked( curpath ) ){
						// Lock testing applies to files only; folders skip it.
						status[i] = "locked";
					}else if( ! this.canCopyChk( nn ) ){
						// A name that the template file cannot be copied under is treated as not
						// usable as a file name.
						status[i] = "cannotrenamechk";
					}else{
						status[i] = "validname";
						taken[ nn ] = true;
					}
					// The grid shows the old name, the proposed name, the name that will result
					// (the old one unless valid) and the status.
					fg.addRow( cur, nn, status[i] == "validname" ? nn : cur, status[i] );
				}

				// Nothing is moved unless the grid reports execResult; a cancel returns here, and
				// the finally block still resets the flag.
				fg.ShowDialog();
				bool exec = fg.execResult;
				fg.Dispose();
				if( ! exec ) return;

				//リネーム実行
				int renamed = 0, notchanged = 0, collision = 0;
				// result starts as the old names, and only successful moves replace entries, so it
				// matches the directory after this run.
				String[] result = new String[ before.Length ];
				for( int i = 0; i < before.Length; ++i )
				{
					result[i] = before[i];
					if( status[i] == "validname" )
					{
						try{
							String from = Path.Combine( DIR_current, before[i] );
							String to   = Path.Combine( DIR_current, newname[i] );
							// A move that fails despite the checks turns the row into unknownerror
							// and counts as not renamed.
							if( isFile ) File.Move( from, to ); else Directory.Move( from, to );
							result[i] = newname[i];
							renamed++;
							continue;
						}catch( System.Exception myEx ){
							voidExceptions( myEx );
							status[i] = "unknownerror";
						}
					}
					if( status[i] == "notchanged" ) notchanged++;
					if( status[i] == "collision" ) collision++;
				}
				// The last figure holds every other failure. For example, 5 rows with 3 renamed, 1
				// unchanged and 1 missing log 3, 2, 1, 0 and 1.
				int notrenamed = before.Length - renamed;
				wlog( String.Format( conf.getString("RenameResult") + "\r\n", renamed, notrenamed, notchanged, collision, notrenamed - notchanged - collision ) );

				//リネーム履歴
				if( FLG_int_UnRedo != 0 )
				{
					// Undo and redo only step through existing history, and nothing new is
					// recorded.
					historyRename.addStep( FLG_int_UnRedo );
				}else if( 0 < renamed ){
					// A normal rename with at least one move starts a new history whenever the
					// pre-rename list does not match the first entry, and then records the result.
					String joined = String.Join( "\r\n", before );
					// A list that no longer matches the last step starts a new history.
					if( historyRename.history.Count == 0 || historyRename.getHistory( 0 ) != joined )
					{
						historyRename = new TextHistory( joined );
					}
					historyRename.setHistory( String.Join( "\r\n", result ) );
				}
				buttonRenameUndo.Visible = historyRename.canUndo();
				buttonRenameRedo.Visible = historyRename.canRedo();

				// The directory is reread so the left box shows the names now on disk.
				openDirectory( DIR_current );
			}finally{
				// Always reset, including after a cancel or an exception, so the next click uses
				// the text boxes again.
				FLG_int_UnRedo = 0;
			}
		}

		/// <summary>
		/// 他から使用中のファイルか
		/// </summary>
		private bool isLocked( String path ) {
			try{
				// An exclusive open fails while any other handle is open, and also when access is
				// denied; both count as locked.
				using( FileStream fs = File.Open( path, FileMode.Open, FileAccess.Read, FileShare.None ) ){}
				return false;
			}catch( System.Exception myEx ){
				voidExceptions( myEx );
				return true;
			}
		}

		/// <summary>
		/// システムファイルをその名前で複製できるか（複製は直ちに削除）
		/// </summary>
		private bool canCopyChk( String name ) {
			try{
				// Copying the template under the new name tests whether the file system accepts
				// that name; the copy is removed at once. An existing file of that name in the
				// system folder also makes Copy fail.
				File.Copy( FIN_filechk, FIN_dirchk + name );
				File.Delete( FIN_dirchk + name );
				return true;
			}catch( System.Exception myEx ){
				voidExceptions( myEx );
				return false;
			}
		}

		private void buttonRenameUndo_Click(object sender, System.EventArgs e)
		{
			if( historyRename.canUndo() != true )return;

			// The flag makes the shared rename handler read its lists from history instead of the
			// text boxes.
			this.FLG_int_UnRedo = -1;
			buttonRename_Click(sender, e);

		}

		private void buttonRenameRedo_Click(object sender, System.EventArgs e)
		{
			if( historyRename.canRedo() != true )return;

			this.FLG_int_UnRedo = 1;
			buttonRename_Click(sender, e);
		}
		#endregion

		#region csv/cmd

		/// <summary>
		/// 句読点→句読点＋タブ
		/// </summary>
		private void buttonTabIns_Click(object sender, System.EventArgs e)
		{
			this.difflist.locked = true;
			String[] newlines = new String[ textBoxN.Lines.Length ];
			this.formP.setDenominator( newlines.Length );
			this.showformP();
			// The greedy first group makes the tab go before the last dot only: "a.b.jpg" becomes
			// "a.b\t.jpg", and a line without a dot is unchanged.
			for( int i=0; i < textBoxN.Lines.Length; ++i )
			{
				//.csv参照
				newlines[i] = Regex.Replace( textBoxN.Lines[i], @"(.*)(\.[^.]*)$", "$1" + "\t" + "$2" );
				this.formP.setNumerator(i);
			}

			textBoxN.Lines = newlines;

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
			this.hideformP();
		}

		private void buttonTabDel_Click(object sender, System.EventArgs e)
		{
			this.difflist.locked = true;
			// Removes every tab, so names that held tabs before TAB insertion also lose them.
			textBoxN.Text = textBoxN.Text.Replace("\t", "");
			difflist.makeWhole( textBoxN.Text, 0 );
			this.difflist.locked = false;
		}

		private void buttonCSVSave_Click(object sender, System.EventArgs e)
		{

			SaveFileDialog sfd = null;

			// Lines of an empty box has length 0, so there is nothing to write and only a log
			// message is shown.
			if( this.textBoxN.Lines.Length == 0 )
			{
				this.wlog( this.conf.getString("NoLinesToSave") + "\r\n" );
				return;
			}


			sfd   = new SaveFileDialog();
			sfd.Filter = "CSV形式(*.csv)|*.csv|テキスト形式(*.txt)|*.txt|"+
					  "すべてのファイル(*.*)|*.*";

			if( sfd.ShowDialog() == DialogResult.OK ){
			   saveFile( sfd.FileName );
			}
		}

		/// <summary>
		/// .csvの場合は置換用テキストを追加
		/// </summary>
		private void saveFile( String path ) {
			String s = this.textBoxN.Text;
			if( Regex.IsMatch( path, @"\.csv$", RegexOptions.IgnoreCase ) )
			{
				Debug.WriteLine("カンマ！");
				// For .csv targets, a comma goes before the last dot on each line, so "photo.jpg"
				// is saved as "photo,.jpg"; loadFile reverses this.
				s = Regex.Replace( s, @"^(.*)(\.[^.]*)$", "$1" + "," + "$2", RegexOptions.Multiline);
			}

			// The encoding comes from the save combo through getEnc.
			File.WriteAllText( path, s, getEnc( this.comboBoxEncSave.Text ) );
		}

		private void buttonCSVLoad_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = null;
			ofd   = new OpenFileDialog();
			ofd.Filter = "CSV形式(*.csv)|*.csv|テキスト形式(*.txt)|*.txt|"+
					  "すべてのファイル(*.*)|*.*";

			if( ofd.ShowDialog() != DialogResult.OK ) return;

			loadFile( ofd.FileName );
		}


		/// <summary>
		/// エンコードしたテキストを表示する
		/// </summary>
		private void loadFile( String path ) {
			difflist.locked = true;

			// The open encoding is applied and locked is raised, so the loaded text becomes a
			// single undo step recorded by makeWhole.
			this.textBoxN.Text = File.ReadAllText( path, getEnc( this.comboBoxEncOpen.Text ) );

			if( Regex.IsMatch( path, @"\.csv$", RegexOptions.IgnoreCase ) )
			{
				// This removes the comma that saveFile put before the extension, turning
				// "photo,.jpg" back into "photo.jpg". Other commas in a name stay.
				this.textBoxN.Text = Regex.Replace( this.textBoxN.Text, @"^(.*),(\.[^.]*)$", "$1" + "$2", RegexOptions.Multiline);
			}

			difflist.makeWhole( this.textBoxN.Text, 0 );
			this.difflist.locked = false;
		}

		private void textBoxN_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.All;
			}

		}

		private void textBoxN_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			String path = null;
			String[] dropped_path = null;
			dropped_path = e.Data.GetData(DataFormats.FileDrop) as string[];
			// Only the first dropped file is loaded; the other dropped files are not read.
			path = dropped_path[0];

			loadFile( path );

		}


		/// <summary>
		/// 文字列に対応するエンコードを返す
		/// </summary>
		public System.Text.Encoding getEnc( String enc )
		{
			Hashtable hash = null;
			hash = new Hashtable();

			// Only "Shift_JIS" and "UTF-8", the two combo items, are mapped; any other name gives
			// null.
			hash["Shift_JIS"] = System.Text.Encoding.GetEncoding("shift_jis");
			hash["UTF-8"]     = System.Text.Encoding.GetEncoding("utf-8");

			System.Text.Encoding rt = hash[enc] as System.Text.Encoding;

			return rt;
		}

		#endregion


		/// <summary>
		/// バージョンチェック完了時の処理
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Polls once a second until the background check reports completion, then stops and
			// hands the results to the log and the help window.
			if (vc.complete)
			{
				//アップデート情報の書き出し
				timer1.Stop();
				wlog(vc.webxml_logline + "\r\n");
				formHelp.setCorpName(vc.webxml_infoStr);
				formHelp.setLinkURL(vc.webxml_infoURL);
			}
		}

		#region help etc.

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Shown modally, centred on this window.
			this.formHelp.setXY( this.Left + this.Width / 2, this.Top + this.Height/2 );
			this.formHelp.ShowDialog();
		}

		private string htmlDecode(string s)
		{
			// Turns the four entity names back into characters, one Replace after another in this
			// order.
			s = s.Replace("&amp;","&");
			s = s.Replace("&quot;","\"");
			s = s.Replace("&lt;","<");
			s = s.Replace("&gt;",">");
			return s;
		}

		#endregion

		#region default config

		private void buttonLB3Def_Click(object sender, System.EventArgs e)
		{
			// Restores the exception list and attribute boxes to the designer defaults, with
			// read-only files not excluded and hidden and system files excluded.
			textBoxException.Text          = "*.ini\r\n*.sys\r\n";
			checkBoxExceptionRO.Checked    = false;
			checkBoxExceptionHid.Checked   = true;
			checkBoxExceptionSys.Checked   = true;
		}

		private void buttonLB2Def_Click(object sender, System.EventArgs e)
		{
			textBoxFilter.Text             = "";
			radioButtonFilterWC.Checked    = true;
			checkBoxFilterIC.Checked       = false;
		}
		#endregion


		private void buttonPanelView_Click(object sender, System.EventArgs e)
		{
			// Hides or shows both bottom tool areas together, switching on the visibility of
			// panelRB.
			if( panelRB.Visible == true ){
				this.panelLB.Visible          = false;
				this.panelRB.Visible          = false;
			}else{
				this.panelLB.Visible          = true;
				this.panelRB.Visible          = true;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool b )
		{
			// When disposing, components is released first and base.Dispose still runs if that
			// throws; a finalizer call only passes false to the base class.
			if( b )
			{
				try
				{
					disposeComponents();
				}
				finally
				{
					base.Dispose( true );
				}
			}else{
				base.Dispose( false );
			}
		}
	}
}

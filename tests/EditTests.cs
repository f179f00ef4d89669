/*
 * Exercises the editing tools on textBoxN, the right-hand box. These cover appending strings,
 * counters, names and extensions, plain and regex replace, text undo and redo, CSV save and load
 * with tab insertion, and the panel toggles with their default buttons. Most tests build the form
 * with FormWith, copy the sorted left list across with buttonCopy, click a handler and compare the
 * lines from H.N. The append and replace combos also keep a most-recent-first history, which the
 * tests check.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PSSTPSST4.Tests
{
	public class EditTests
	{
		[Fact]
		public void AppendStringNumberAndFileName()
		{
			using( Form1 f = H.FormWith( "a.txt", "b.tar.gz", "c.jpg" ) )
			{
				ComboBox str = H.Get<ComboBox>( f, "comboAppendStr" );
				ComboBox num = H.Get<ComboBox>( f, "comboAppendNum" );
				// On an empty right box, appending the base name and then the extension rebuilds
				// each full name; b.tar.gz splits at its last dot only, giving b.tar and .gz.
				H.Click( f, "buttonAppendNameH_Click" );
				H.Click( f, "buttonAppendExtention_Click" );
				Assert.Equal( new String[]{ "a.txt", "b.tar.gz", "c.jpg" }, H.N( f ) );

				str.Text = "[";
				H.Click( f, "buttonAppendStrH_Click" );
				str.Text = "]";
				H.Click( f, "buttonAppendStrT_Click" );
				// The counter starts at 007 and rises by one per line while keeping three digits:
				// 007, 008, 009.
				num.Text = "007";
				H.Click( f, "buttonAppendNumT_Click" );
				Assert.Equal( new String[]{ "[a.txt]007", "[b.tar.gz]008", "[c.jpg]009" }, H.N( f ) );

				H.Click( f, "buttonClear_Click" );
				// From -03 the count runs -3, -2, -1 and is written as 03, 02, 01: the two-digit
				// width is kept and no sign appears.
				num.Text = "-03";
				H.Click( f, "buttonAppendNumH_Click" );
				H.Click( f, "buttonAppendNameT_Click" );
				Assert.Equal( new String[]{ "03a", "02b.tar", "01c" }, H.N( f ) );

				// Entering [ again moves it to the front of the history instead of adding a second
				// copy.
				str.Text = "[";
				H.Click( f, "buttonAppendStrT_Click" );
				Assert.Equal( new object[]{ "[", "]" }, new object[]{ str.Items[0], str.Items[1] } );
				Assert.Equal( 2, str.Items.Count );
			}
		}

		[Fact]
		public void AppendCombosKeepEnterAndChosenEntryInHistory()
		{
			using( Form1 f = H.NewForm() )
			{
				foreach( String name in new String[]{ "comboAppendStr", "comboAppendNum" } )
				{
					ComboBox c = H.Get<ComboBox>( f, name );
					foreach( String t in new String[]{ "1", "2" } )
					{
						c.Text = t;
						// Enter pushes the typed text to the front, so after 1 and then 2 the
						// history reads 2, 1; committing the older entry later moves it to the
						// front without duplicating it.
						H.Call( c, "OnKeyDown", new KeyEventArgs( Keys.Enter ) );
					}
					Assert.Equal( new object[]{ "2", "1" }, new object[]{ c.Items[0], c.Items[1] } );

					c.SelectedIndex = 1;
					H.Call( c, "OnSelectionChangeCommitted", EventArgs.Empty );
					Assert.Equal( new object[]{ "1", "2" }, new object[]{ c.Items[0], c.Items[1] } );
					Assert.Equal( 2, c.Items.Count );
				}
			}
		}

		[Fact]
		public void AppendNumberThatIsNoNumberIsLogged()
		{
			using( Form1 f = H.FormWith( "a.txt" ) )
			{
				H.Click( f, "buttonCopy_Click" );
				H.Get<ComboBox>( f, "comboAppendNum" ).Text = "1x";
				// A value that is not an integer is logged and changes neither the lines nor the
				// history.
				H.Click( f, "buttonAppendNumT_Click" );

				Assert.Contains( "整数表現を解釈できません. ( 1x )", H.Log( f ) );
				Assert.Equal( new String[]{ "a.txt" }, H.N( f ) );
				Assert.Empty( H.Get<ComboBox>( f, "comboAppendNum" ).Items );
			}
		}

		/// <summary>
		/// The cs argument sets checkBoxReplaceIC; in the tests below, a checked box matches case
		/// exactly and an unchecked one ignores case.
		/// </summary>
		static void Replace( Form1 f, String from, String to, bool reg, bool cs )
		{
			H.Get<ComboBox>( f, "comboReplaceF" ).Text = from;
			H.Get<ComboBox>( f, "comboReplaceR" ).Text = to;
			H.Get<CheckBox>( f, "checkBoxReplaceReg" ).Checked = reg;
			H.Get<CheckBox>( f, "checkBoxReplaceIC" ).Checked = cs;
			H.Click( f, "buttonReplace_Click" );
		}

		[Fact]
		public void ReplacePlainRegexAndCase()
		{
			using( Form1 f = H.FormWith( "a.txt", "aXtxt", "B.TXT" ) )
			{
				H.Click( f, "buttonCopy_Click" );
				Replace( f, ".", "_", false, true );
				Assert.Equal( new String[]{ "a_txt", "aXtxt", "B_TXT" }, H.N( f ) );

				// A case-sensitive regex with group references turns a_txt into txt-a; B_TXT does
				// not match the lowercase txt group. In the previous step the dot was literal, so
				// aXtxt was left alone.
				Replace( f, @"^(\w)_(txt)$", "$2-$1", true, true );
				Assert.Equal( new String[]{ "txt-a", "aXtxt", "B_TXT" }, H.N( f ) );

				// With the box unchecked, the plain search ignores case, so TXT in B_TXT is
				// replaced too, and the searched text becomes the first history entry.
				Replace( f, "txt", "md", false, false );
				Assert.Equal( new String[]{ "md-a", "aXmd", "B_md" }, H.N( f ) );
				Assert.Equal( "txt", H.Get<ComboBox>( f, "comboReplaceF" ).Items[0] );
			}
		}

		[Fact]
		public void ReplaceWithBadRegexIsLoggedAndChangesNothing()
		{
			using( Form1 f = H.FormWith( "a.txt" ) )
			{
				H.Click( f, "buttonCopy_Click" );
				// A pattern that does not parse is logged, and neither the lines nor the search
				// history change.
				Replace( f, "a(", "b", true, true );

				Assert.Contains( "検索に使用される正規表現を解釈できません. ( a( )", H.Log( f ) );
				Assert.Equal( new String[]{ "a.txt" }, H.N( f ) );
				Assert.Empty( H.Get<ComboBox>( f, "comboReplaceF" ).Items );
			}
		}

		[Fact]
		public void CopyClearAndTextUndoRedo()
		{
			using( Form1 f = H.FormWith( "a.txt", "b.txt" ) )
			{
				TextBoxCmd n = H.Get<TextBoxCmd>( f, "textBoxN" );
				H.Click( f, "buttonCopy_Click" );
				Assert.Equal( new String[]{ "a.txt", "b.txt" }, H.N( f ) );

				H.Get<ComboBox>( f, "comboAppendStr" ).Text = "x";
				H.Click( f, "buttonAppendStrH_Click" );
				n.AppendText( "!" );
				String typed = n.Text;
				// A replacement over a one-character or a two-character selection is each undone
				// by a single undo, back to the typed text.
				foreach( int over in new int[]{ 1, 2 } )
				{
					n.Select( 0, over );
					n.SelectedText = "y";
					H.Click( f, "buttonTextUndo_Click" );
					Assert.Equal( typed, n.Text );
				}

				// Further undos step back past the typed ! and then past the append; two redos
				// then restore the typed text.
				H.Click( f, "buttonTextUndo_Click" );
				Assert.Equal( new String[]{ "xa.txt", "xb.txt" }, H.N( f ) );
				H.Click( f, "buttonTextUndo_Click" );
				Assert.Equal( new String[]{ "a.txt", "b.txt" }, H.N( f ) );
				H.Click( f, "buttonTextRedo_Click" );
				H.Click( f, "buttonTextRedo_Click" );
				Assert.Equal( typed, n.Text );

				H.Click( f, "buttonClear_Click" );
				Assert.Equal( "", n.Text );
			}
		}

		[Fact]
		public void TextUndoKeysAreKeptFromTheTextBox()
		{
			using( Form1 f = H.NewForm() )
			{
				TextBoxCmd n = H.Get<TextBoxCmd>( f, "textBoxN" );
				foreach( Keys k in new Keys[]{ Keys.Control | Keys.Z, Keys.Control | Keys.Shift | Keys.Z, Keys.Z } )
				{
					KeyEventArgs e = new KeyEventArgs( k );
					H.Call( n, "OnKeyDown", e );
					// Ctrl+Z and Ctrl+Shift+Z are consumed by the box, so their key press is
					// suppressed; a plain Z goes through.
					Assert.Equal( k != Keys.Z, e.SuppressKeyPress );
				}
			}
		}

		[Fact]
		public void CsvSaveAndOpenInBothEncodingsAndTabs()
		{
			// c,d.txt checks that a comma inside a name survives the CSV round trip.
			using( Form1 f = H.FormWith( "写真.jpg", "b.txt", "c,d.txt" ) )
			{
				String d = H.TempDir();
				H.Click( f, "buttonCopy_Click" );
				foreach( String enc in new String[]{ "Shift_JIS", "UTF-8" } )
				{
					String p = Path.Combine( d, enc + ".csv" );
					H.Get<ComboBox>( f, "comboBoxEncSave" ).Text = enc;
					H.Call( f, "saveFile", p );
					// Decoding with the same encoding and trimming a byte-order mark lets one
					// expectation serve both encodings. Each line holds the name and the extension
					// separated by an added comma, with the name's own comma left unquoted.
					String saved = Encoding.GetEncoding( enc ).GetString( File.ReadAllBytes( p ) ).TrimStart( '\uFEFF' );
					Assert.Equal( "b,.txt\nc,d,.txt\n写真,.jpg", saved.Replace( "\r\n", "\n" ).TrimEnd( '\n' ) );

					H.Click( f, "buttonClear_Click" );
					H.Get<ComboBox>( f, "comboBoxEncOpen" ).Text = enc;
					H.Call( f, "loadFile", p );
					Assert.Equal( new String[]{ "b.txt", "c,d.txt", "写真.jpg" }, H.N( f ) );
				}

				// Tab insert puts a tab before each extension, and tab delete removes it again.
				H.Click( f, "buttonTabIns_Click" );
				Assert.Equal( new String[]{ "b\t.txt", "c,d\t.txt", "写真\t.jpg" }, H.N( f ) );
				H.Click( f, "buttonTabDel_Click" );
				Assert.Equal( new String[]{ "b.txt", "c,d.txt", "写真.jpg" }, H.N( f ) );

				H.Click( f, "buttonClear_Click" );
				H.Click( f, "buttonCSVSave_Click" );
				Assert.EndsWith( "保存する内容がありません.\r\n", H.Log( f ) );
			}
		}

		[Fact]
		public void PanelButtonsShowOnePanelAndDefaultsRestore()
		{
			using( Form1 f = H.NewForm() )
			{
				// The form must be shown, because a control's Visible property reads false while
				// its form is hidden.
				H.Show( f );
				H.Get<ToolStripButton>( f, "toolStripButtonL1" ).Checked = true;
				// Each toggle is checked first and then its click handler runs; showing panelLB2
				// hides panelLB1 and unchecks its button.
				H.Click( f, "toolStripButtonL1_Click" );
				H.Get<ToolStripButton>( f, "toolStripButtonL2" ).Checked = true;
				H.Click( f, "toolStripButtonL2_Click" );
				Assert.False( H.Get<Panel>( f, "panelLB1" ).Visible );
				Assert.True( H.Get<Panel>( f, "panelLB2" ).Visible );
				Assert.False( H.Get<ToolStripButton>( f, "toolStripButtonL1" ).Checked );

				// Alt+7 sent through ProcessCmdKey shows panelRB2, which R3 then replaces.
				object[] args = { new Message(), Keys.Alt | Keys.D7 };
				typeof(Form1).GetMethod( "ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance ).Invoke( f, args );
				Assert.True( H.Get<Panel>( f, "panelRB2" ).Visible );
				H.Get<ToolStripButton>( f, "toolStripButtonR3" ).Checked = true;
				H.Click( f, "toolStripButtonR3_Click" );
				Assert.False( H.Get<Panel>( f, "panelRB2" ).Visible );
				Assert.True( H.Get<Panel>( f, "panelRB3" ).Visible );

				H.Get<TextBox>( f, "textBoxFilter" ).Text = "x";
				H.Get<RadioButton>( f, "radioButtonFilterREG" ).Checked = true;
				H.Get<TextBox>( f, "textBoxException" ).Text = "";
				H.Get<CheckBox>( f, "checkBoxExceptionHid" ).Checked = false;
				// Together, the two default buttons restore an empty wildcard filter, the .ini and
				// .sys exclusions and the hidden-file box.
				H.Click( f, "buttonLB2Def_Click" );
				H.Click( f, "buttonLB3Def_Click" );
				Assert.Equal( "", H.Get<TextBox>( f, "textBoxFilter" ).Text );
				Assert.True( H.Get<RadioButton>( f, "radioButtonFilterWC" ).Checked );
				Assert.Equal( "*.ini\r\n*.sys\r\n", H.Get<TextBox>( f, "textBoxException" ).Text );
				Assert.True( H.Get<CheckBox>( f, "checkBoxExceptionHid" ).Checked );
			}
		}
	}
}

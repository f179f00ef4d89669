/*
 * Checks how Form1 fills textBoxC with a directory's entries and how extract and exclude
 * conditions narrow them. A directory can be opened by typing a path and pressing Enter, by
 * dropping a file, by choosing from the history combo or by reloading. Each test builds a fresh
 * temporary directory, drives the form's private handlers through H, then reads the listing and
 * the log. The asserted lists are sorted alphabetically regardless of case, although the files are
 * written in another order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PSSTPSST4.Tests
{
	public class DirectoryTests
	{
		//a.txt b.TXT c.jpg skip.txt ro.txt sub/ sub2/
		static String MakeDir()
		{
			String d = H.TempDir();
			foreach( String n in new String[]{ "c.jpg", "a.txt", "b.TXT", "skip.txt", "ro.txt" } ) File.WriteAllText( Path.Combine( d, n ), n );
			// The read-only attribute lets checkBoxExceptionRO drop ro.txt; with that box
			// unchecked, ro.txt stays listed.
			File.SetAttributes( Path.Combine( d, "ro.txt" ), FileAttributes.ReadOnly );
			Directory.CreateDirectory( Path.Combine( d, "sub" ) );
			Directory.CreateDirectory( Path.Combine( d, "sub2" ) );
			return d;
		}

		[Fact]
		public void TypedDirectoryAndEnterListsFilesWithConditions()
		{
			String d = MakeDir();
			using( Form1 f = H.NewForm() )
			{
				// The trailing line break adds no condition, since the log counts one extract
				// condition. Default matching ignores case, so b.TXT passes, SKIP* excludes
				// skip.txt and the read-only box excludes ro.txt, which leaves two files.
				H.Get<TextBox>( f, "textBoxFilter" ).Text = "*.txt\r\n";
				H.Get<TextBox>( f, "textBoxException" ).Text = "SKIP*";
				H.Get<CheckBox>( f, "checkBoxExceptionRO" ).Checked = true;
				ComboBox combo = H.Get<ComboBox>( f, "comboBoxDirectory" );
				combo.Text = d;
				H.Call( f, "comboBoxDirectory_KeyDown", null, new KeyEventArgs( Keys.Enter ) );

				Assert.Equal( "a.txt\r\nb.TXT\r\n", H.Get<TextBox>( f, "textBoxC" ).Text );
				Assert.Contains( "<" + d + "> を開きました. \r\n対象 : 2個. [ 条件数 : 抽出=1 除外=1 ]", H.Log( f ) );
				Assert.Equal( d, combo.Items[0] );
			}
		}

		[Fact]
		public void DropHistoryAndReloadOpenDirectories()
		{
			String d = MakeDir();
			String e = H.TempDir();
			File.WriteAllText( Path.Combine( e, "z.txt" ), "z" );
			using( Form1 f = H.NewForm() )
			{
				TextBox c = H.Get<TextBox>( f, "textBoxC" );
				ComboBox combo = H.Get<ComboBox>( f, "comboBoxDirectory" );
				DataObject o = new DataObject( DataFormats.FileDrop, new String[]{ Path.Combine( e, "z.txt" ) } );
				// Dropping a file lists the folder that holds it, so only z.txt appears.
				H.Call( f, "textBoxC_DragDrop", null, new DragEventArgs( o, 0, 0, 0, DragDropEffects.All, DragDropEffects.All ) );
				Assert.Equal( "z.txt\r\n", c.Text );

				combo.Items.Add( d );
				// Index 1 selects d because one entry already precedes it; committing the choice
				// opens d and moves it to index 0.
				combo.SelectedIndex = 1;
				H.Click( f, "comboBoxDirectory_SelectionChangeCommitted" );
				// No extract condition is set, so every file is listed but neither subfolder.
				Assert.Equal( "a.txt\r\nb.TXT\r\nc.jpg\r\nro.txt\r\nskip.txt\r\n", c.Text );
				Assert.Equal( d, combo.Items[0] );

				File.WriteAllText( Path.Combine( d, "new.txt" ), "n" );
				H.Click( f, "buttonReload_Click" );
				Assert.Contains( "new.txt", c.Text );
			}
		}

		[Fact]
		public void CaseOptionAndRegexNarrowTheList()
		{
			String d = MakeDir();
			using( Form1 f = H.NewForm() )
			{
				H.Get<TextBox>( f, "textBoxFilter" ).Text = "*.txt";
				// Checking checkBoxFilterIC makes the wildcard case-sensitive, so b.TXT drops out
				// while ro.txt and skip.txt stay.
				H.Get<CheckBox>( f, "checkBoxFilterIC" ).Checked = true;
				H.Call( f, "openDirectory", d );
				Assert.Equal( "a.txt\r\nro.txt\r\nskip.txt\r\n", H.Get<TextBox>( f, "textBoxC" ).Text );

				H.Get<RadioButton>( f, "radioButtonFilterREG" ).Checked = true;
				// The regular expression keeps names that start with a or b followed by a dot, so
				// a.txt and b.TXT remain.
				H.Get<TextBox>( f, "textBoxFilter" ).Text = @"^[ab]\.";
				H.Get<CheckBox>( f, "checkBoxFilterIC" ).Checked = false;
				H.Call( f, "openDirectory", d );
				Assert.Equal( "a.txt\r\nb.TXT\r\n", H.Get<TextBox>( f, "textBoxC" ).Text );
			}
		}

		[Fact]
		public void FolderModeListsSubFolders()
		{
			String d = MakeDir();
			using( Form1 f = H.NewForm() )
			{
				H.Call( f, "openDirectory", d );
				H.Get<TextBox>( f, "textBoxFilter" ).Text = "sub*";
				H.Get<TextBox>( f, "textBoxException" ).Text = "*2";
				// Switching to folder mode relists at once with the conditions already typed: sub
				// matches sub*, sub2 is excluded by *2, and no files appear.
				H.Get<RadioButton>( f, "radioModeFolder" ).Checked = true;

				Assert.Equal( "sub\r\n", H.Get<TextBox>( f, "textBoxC" ).Text );
				Assert.Contains( "対象 : 1個. [ 条件数 : 抽出=1 除外=1 ]", H.Log( f ) );
			}
		}

		[Fact]
		public void BadRegexOrMissingDirectoryChangesNothing()
		{
			String d = MakeDir();
			using( Form1 f = H.NewForm() )
			{
				TextBox c = H.Get<TextBox>( f, "textBoxC" );
				H.Call( f, "openDirectory", d );
				String listed = c.Text;

				H.Get<RadioButton>( f, "radioButtonFilterREG" ).Checked = true;
				// An unparsable pattern is only logged; the earlier listing stays in textBoxC.
				H.Get<TextBox>( f, "textBoxFilter" ).Text = "a(";
				H.Call( f, "openDirectory", d );
				Assert.Contains( "抽出条件の正規表現を解釈できません. ( a( )", H.Log( f ) );
				Assert.Equal( listed, c.Text );

				// A missing path leaves both the listing and DIR_current on the last opened
				// directory.
				H.Call( f, "openDirectory", Path.Combine( d, "none" ) );
				Assert.EndsWith( "ディレクトリが存在しません.\r\n", H.Log( f ) );
				Assert.Equal( listed, c.Text );
				Assert.Equal( d, H.Get<String>( f, "DIR_current" ) );
			}
		}
	}
}

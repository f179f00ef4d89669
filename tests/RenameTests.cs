/*
 * Drives renaming from the right lines. buttonRename_Click opens a FormGrid preview that H.Answer
 * confirms or cancels, and the tests then check the files on disk, the refreshed left list, the
 * result log and the undo and redo buttons. Open builds the form with FormWith, shows it so button
 * visibility can be read, and returns the directory in use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PSSTPSST4.Tests
{
	public class RenameTests
	{
		static Form1 Open( out String d, params String[] files )
		{
			Form1 f = H.FormWith( files );
			H.Show( f );
			d = H.Get<String>( f, "DIR_current" );
			return f;
		}

		[Fact]
		public void YesRenamesRefreshesAndLogs()
		{
			String d;
			using( Form1 f = Open( out d, "a.txt", "b.txt" ) )
			{
				// Line i of the right box gives the new name for line i of the left list.
				H.Get<TextBoxCmd>( f, "textBoxN" ).AppendText( "x.txt\r\ny.txt\r\n" );
				H.Answer( true );
				H.Click( f, "buttonRename_Click" );

				Assert.True( File.Exists( Path.Combine( d, "x.txt" ) ) && File.Exists( Path.Combine( d, "y.txt" ) ) );
				Assert.False( File.Exists( Path.Combine( d, "a.txt" ) ) );
				Assert.Equal( "x.txt\r\ny.txt\r\n", H.Get<TextBox>( f, "textBoxC" ).Text );
				Assert.Contains( "結果 : 2個 リネーム + 0個 処理無し ( 0個 変更無し + 0個 名前の衝突 + 0個 その他の原因 )", H.Log( f ) );
				Assert.True( H.Get<Button>( f, "buttonRenameUndo" ).Visible );
			}
		}

		[Fact]
		public void NoLeavesEverything()
		{
			String d;
			using( Form1 f = Open( out d, "a.txt" ) )
			{
				H.Get<TextBoxCmd>( f, "textBoxN" ).AppendText( "x.txt" );
				H.Answer( false );
				H.Click( f, "buttonRename_Click" );

				Assert.True( File.Exists( Path.Combine( d, "a.txt" ) ) );
				Assert.False( File.Exists( Path.Combine( d, "x.txt" ) ) );
				Assert.DoesNotContain( "結果", H.Log( f ) );
				Assert.False( H.Get<Button>( f, "buttonRenameUndo" ).Visible );
			}
		}

		[Fact]
		public void PreviewGivesEachPairItsStatus()
		{
			String d;
			using( Form1 f = Open( out d, "a.txt", "b.txt", "c.txt", "d.txt", "e.txt", "f.txt", "g.txt" ) )
			{
				// g.txt is deleted after the listing, so it is still listed but has no file.
				File.Delete( Path.Combine( d, "g.txt" ) );
				// In order: a keeps its name; b's new name c.txt already exists; c claims n.txt
				// first, so d's n.txt collides; x/y holds a forbidden character; the case-only
				// change to F.TXT counts as a rename; and g is missing.
				H.Get<TextBoxCmd>( f, "textBoxN" ).AppendText( "a.txt\r\nc.txt\r\nn.txt\r\nn.txt\r\nx/y\r\nF.TXT\r\nz.txt" );
				List<String> rows = new List<String>();
				H.Answer( true, g => {
					// Column 0 holds the old name, column 2 the name to apply (the old name on
					// rows that will not change), and column 3 the status.
					foreach( DataGridViewRow r in H.Get<DataGridView>( g, "dataGridViewP" ).Rows ) rows.Add( r.Cells[0].Value + ">" + r.Cells[2].Value + ":" + r.Cells[3].Value );
				} );
				H.Click( f, "buttonRename_Click" );

				Assert.Equal( new String[]{
					"a.txt>a.txt:変更無し", "b.txt>b.txt:名前の衝突", "c.txt>n.txt:変更されます", "d.txt>d.txt:名前の衝突",
					"e.txt>e.txt:不正な文字", "f.txt>F.TXT:変更されます", "g.txt>g.txt:ファイルが無い" }, rows );
				// Of seven rows, two are renamed; the other five split into one unchanged, two
				// collisions and two other causes.
				Assert.Contains( "結果 : 2個 リネーム + 5個 処理無し ( 1個 変更無し + 2個 名前の衝突 + 2個 その他の原因 )", H.Log( f ) );
				Assert.True( File.Exists( Path.Combine( d, "n.txt" ) ) && File.Exists( Path.Combine( d, "F.TXT" ) ) );
			}
		}

		[Fact]
		public void UndoAndRedoMoveTheNamesBackAndForth()
		{
			String d;
			using( Form1 f = Open( out d, "a.txt", "b.txt" ) )
			{
				H.Get<TextBoxCmd>( f, "textBoxN" ).AppendText( "a1.txt\r\nb.txt" );
				H.Answer( true );
				H.Click( f, "buttonRename_Click" );
				Assert.True( File.Exists( Path.Combine( d, "a1.txt" ) ) );

				String label = null;
				H.Answer( true, g => label = H.Get<Label>( g, "labelInquiry" ).Text );
				H.Click( f, "buttonRenameUndo_Click" );
				Assert.Equal( "元の名前に戻しますか？", label );
				Assert.True( File.Exists( Path.Combine( d, "a.txt" ) ) && ! File.Exists( Path.Combine( d, "a1.txt" ) ) );
				Assert.Equal( "a.txt\r\nb.txt\r\n", H.Get<TextBox>( f, "textBoxC" ).Text );
				Assert.True( H.Get<Button>( f, "buttonRenameRedo" ).Visible );
				Assert.False( H.Get<Button>( f, "buttonRenameUndo" ).Visible );

				H.Answer( true );
				H.Click( f, "buttonRenameRedo_Click" );
				Assert.True( File.Exists( Path.Combine( d, "a1.txt" ) ) && ! File.Exists( Path.Combine( d, "a.txt" ) ) );
				// FLG_int_UnRedo reads 0 once redo has reapplied the rename.
				Assert.Equal( 0, H.Get<int>( f, "FLG_int_UnRedo" ) );
				Assert.False( H.Get<Button>( f, "buttonRenameRedo" ).Visible );
			}
		}
	}
}

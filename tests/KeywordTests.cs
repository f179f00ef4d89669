/*
 * Checks that placeholder patterns in the right lines become a file's last write time or its Exif
 * shooting date. JpegWithExif builds a small JPEG and splices in an APP1 segment holding a minimal
 * little-endian TIFF block with only that date.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PSSTPSST4.Tests
{
	public class KeywordTests
	{
		//8x8のJPEGに撮影日時（DateTimeOriginal）だけのExifを入れる
		static byte[] JpegWithExif( String date )
		{
			MemoryStream ms = new MemoryStream();
			using( Bitmap b = new Bitmap( 8, 8 ) ) b.Save( ms, ImageFormat.Jpeg );
			byte[] j = ms.ToArray();

			MemoryStream t = new MemoryStream();
			BinaryWriter w = new BinaryWriter( t );
			// Offset 8 leads to the first directory: a 2-byte count, one 12-byte entry and a
			// 4-byte next offset end at 26, where the inner directory starts. That directory's
			// text entry places its 20 bytes (19 characters plus a terminating zero) at 26 + 18 =
			// 44.
			w.Write( Encoding.ASCII.GetBytes( "II*\0" ) ); w.Write( 8 );
			w.Write( (short)1 ); w.Write( (ushort)0x8769 ); w.Write( (short)4 ); w.Write( 1 ); w.Write( 26 ); w.Write( 0 );
			w.Write( (short)1 ); w.Write( (ushort)0x9003 ); w.Write( (short)2 ); w.Write( 20 ); w.Write( 44 ); w.Write( 0 );
			w.Write( Encoding.ASCII.GetBytes( date + "\0" ) );
			byte[] tiff = t.ToArray();

			MemoryStream o = new MemoryStream();
			o.Write( j, 0, 2 );
			// The segment length counts its own two length bytes and the six-byte Exif header:
			// with the 64-byte TIFF block it is 72. The segment goes right after the JPEG's first
			// two bytes.
			int len = 2 + 6 + tiff.Length;
			o.Write( new byte[]{ 0xFF, 0xE1, (byte)( len >> 8 ), (byte)len }, 0, 4 );
			o.Write( Encoding.ASCII.GetBytes( "Exif\0\0" ), 0, 6 );
			o.Write( tiff, 0, tiff.Length );
			o.Write( j, 2, j.Length - 2 );
			return o.ToArray();
		}

		[Fact]
		public void TimestampPatternGetsTheLastWriteDate()
		{
			String d = H.TempDir();
			String p = Path.Combine( d, "a.txt" );
			File.WriteAllText( p, "a" );
			File.SetLastWriteTime( p, new DateTime( 2021, 3, 4, 5, 6, 7 ) );
			using( Form1 f = H.NewForm() )
			{
				H.Call( f, "openDirectory", d );
				H.Click( f, "buttonCopy_Click" );
				H.Get<ComboBox>( f, "comboBoxTimestampSup" ).Text = "_<年>-<月>-<日>";
				H.Click( f, "buttonTimestampSupT_Click" );
				// Index 1 is the choice that StartTests restores from, and saves as,
				// LastWriteTime.
				H.Get<ComboBox>( f, "comboBoxTimestamp" ).SelectedIndex = 1;
				H.Click( f, "buttonReplaceTimestamp_Click" );

				TextBoxCmd n = H.Get<TextBoxCmd>( f, "textBoxN" );
				// The placeholders become the zero-padded date, and a single undo brings the
				// pattern back.
				Assert.Equal( "a.txt_2021-03-04", n.Lines[0] );
				H.Click( f, "buttonTextUndo_Click" );
				Assert.Equal( "a.txt_<年>-<月>-<日>", n.Lines[0] );
			}
		}

		[Fact]
		public void ExifGivesTheShootingDateAndLeavesOtherFiles()
		{
			String d = H.TempDir();
			File.WriteAllBytes( Path.Combine( d, "a.jpg" ), JpegWithExif( "2019:07:08 09:10:11" ) );
			File.WriteAllText( Path.Combine( d, "b.txt" ), "b" );
			using( Form1 f = H.NewForm() )
			{
				H.Call( f, "openDirectory", d );
				H.Get<ComboBox>( f, "comboBoxExifSup" ).SelectedIndex = 0;
				H.Click( f, "buttonExifSupH_Click" );
				H.Click( f, "buttonReplaceExif_Click" );

				String[] n = H.Get<TextBoxCmd>( f, "textBoxN" ).Lines;
				Assert.Equal( "20190708_091011", n[0] );
				// Without a copy, the head append leaves just the pattern; b.txt has no Exif data,
				// so its line keeps the placeholders.
				Assert.Equal( "<年><月><日>_<時><分><秒>", n[1] );
			}
		}
	}
}

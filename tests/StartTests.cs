/*
 * Writes a settings file, starts Form1 against it and checks that the controls take the stored
 * values. It then changes some values, closes the form and reads back what was saved.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace PSSTPSST4.Tests
{
	public class StartTests
	{
		const String INI = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<PSSTPSST>
	<System version=""4.21"" allowHTTP=""False"" />
	<Window x=""10"" y=""20"" width=""640"" height=""480"" pL_width=""290"" pB_height=""38"" pLB=""2"" pRB=""1"" pRB3_tab=""0"" />
	<Directory>/tmp/R&amp;D
</Directory>
	<Filter regex=""True"" ignorecase=""True"">^a
</Filter>
	<Exception readonly=""False"" hidden=""True"" system=""True"">*.ini
</Exception>
	<Append><String>_x
</String><Number>001
</Number></Append>
	<Replace regex=""False"" ignorecase=""True""><Old>a
</Old><New>b
</New></Replace>
	<Encoding open=""Shift_JIS"" save=""UTF-8"" />
	<FileInfo timestamp=""LastWriteTime"" />
</PSSTPSST>";

		[Fact]
		public void StartRestoresSettingsAndSavesThemOnClose()
		{
			// Line endings are normalized to CRLF whatever the source uses, so the element texts
			// end in CRLF.
			File.WriteAllText( H.Ini, INI.Replace( "\r\n", "\n" ).Replace( "\n", "\r\n" ) );
			Form1 f = new Form1();

			// The settings file holds no entries for these two combos, so their item counts come
			// from the form itself.
			Assert.Equal( 3, H.Get<ComboBox>( f, "comboBoxTimestampSup" ).Items.Count );
			Assert.Equal( 2, H.Get<ComboBox>( f, "comboBoxExifSup" ).Items.Count );
			// For the directory history the entity is decoded and the trailing line break dropped,
			// while the filter text keeps its CRLF.
			Assert.Equal( "/tmp/R&D", H.Get<ComboBox>( f, "comboBoxDirectory" ).Items[0] );
			Assert.Equal( "^a\r\n", H.Get<TextBox>( f, "textBoxFilter" ).Text );
			Assert.True( H.Get<RadioButton>( f, "radioButtonFilterREG" ).Checked );
			// pLB=2 checks the second left toolbar button, and timestamp LastWriteTime maps to
			// index 1.
			Assert.True( H.Get<ToolStripButton>( f, "toolStripButtonL2" ).Checked );
			Assert.Equal( "Shift_JIS", H.Get<ComboBox>( f, "comboBoxEncOpen" ).Text );
			Assert.Equal( 1, H.Get<ComboBox>( f, "comboBoxTimestamp" ).SelectedIndex );

			f.Show();
			Application.DoEvents();
			// The help dialog's HTTP setting is what gets saved as allowHTTP, replacing the False
			// read at start.
			H.Get<FormHelp>( f, "formHelp" ).setAllowHTTP( true );
			H.Get<TextBox>( f, "textBoxFilter" ).Text = "*.txt";
			f.Close();

			XmlDocument doc = new XmlDocument();
			doc.Load( H.Ini );
			Assert.Equal( "True", doc.SelectSingleNode( "/PSSTPSST/System/@allowHTTP" ).InnerXml );
			// Saving adds a line break to the filter text typed without one.
			Assert.Equal( "*.txt\r\n", doc.SelectSingleNode( "/PSSTPSST/Filter" ).InnerText );
			Assert.Equal( "2", doc.SelectSingleNode( "/PSSTPSST/Window/@pLB" ).InnerXml );
			Assert.Equal( "LastWriteTime", doc.SelectSingleNode( "/PSSTPSST/FileInfo/@timestamp" ).InnerXml );
		}
	}
}

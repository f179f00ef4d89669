/*
 * Tests the version check against a one-shot HTTP server on loopback. VersionCheck.access fetches
 * the URL with the current version appended and fills its webxml fields. Form1 runs the check at
 * start when HTTP is allowed, writing the log line and filling the help dialog.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace PSSTPSST4.Tests
{
	public class VersionCheckTests
	{
		//一度だけ応答するサーバ（戻り値はリクエスト行）
		static Task<String> Serve( String status, String body, out int port )
		{
			// Port 0 lets the system pick a free port, which is read back before the accept runs
			// on a worker task.
			TcpListener l = new TcpListener( IPAddress.Loopback, 0 );
			l.Start();
			port = ( (IPEndPoint)l.LocalEndpoint ).Port;
			return Task.Run( () => {
				using( TcpClient c = l.AcceptTcpClient() )
				{
					NetworkStream s = c.GetStream();
					StreamReader r = new StreamReader( s );
					String first = r.ReadLine();
					// Headers are skipped up to the blank line; only the request line is returned.
					while( r.ReadLine() != "" ) {}
					byte[] b = Encoding.UTF8.GetBytes( body );
					// Content-Length counts UTF-8 bytes, not characters: the two-character log
					// text takes six bytes.
					byte[] h = Encoding.ASCII.GetBytes( "HTTP/1.1 " + status + "\r\nContent-Type: text/xml\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n" );
					s.Write( h, 0, h.Length );
					s.Write( b, 0, b.Length );
					l.Stop();
					return first;
				}
			} );
		}

		const String ANSWER = "<PSSTPSST><Version>4.30</Version><LogLine>新版</LogLine><Information active=\"True\"><String>info</String><URL>http://x/</URL></Information></PSSTPSST>";

		[Fact]
		public void CheckAtStartLogsTheLineAndFillsTheHelpDialog()
		{
			int port;
			Serve( "200 OK", ANSWER, out port );
			using( Form1 f = H.NewForm() )
			{
				// The URL and allowHTTP are set before Show because the check runs when the form
				// is shown.
				H.Set( f, "FIN_updatecheckURL", "http://127.0.0.1:" + port + "/v/version.php" );
				H.Set( f, "allowHTTP", true );
				H.Show( f );
				// The loop makes up to 100 waits of 100 ms, pumping messages so the result reaches
				// the log: about ten seconds at most.
				for( int i = 0; i < 100 && ! H.Log( f ).Contains( "新版" ); ++i )
				{
					Thread.Sleep( 100 );
					Application.DoEvents();
				}

				Assert.Contains( "バージョンチェック中... 新版\r\n", H.Log( f ) );
				FormHelp help = H.Get<FormHelp>( f, "formHelp" );
				Assert.Equal( "http://x/", H.Get<LinkLabel>( help, "linkURL" ).Text );
				Assert.Equal( "info", H.Get<Label>( help, "labelCorpName" ).Text );
				Assert.True( help.getAllowHTTP() );
			}
		}

		[Fact]
		public void AnswerFillsTheFields()
		{
			int port;
			Task<String> req = Serve( "200 OK", ANSWER, out port );
			VersionCheck vc = new VersionCheck( "http://127.0.0.1:" + port + "/v/version.php", "4.21" );
			vc.access();

			Assert.True( vc.complete );
			// access adds the current version to the request as the v query parameter.
			Assert.Equal( "GET /v/version.php?v=4.21 HTTP/1.1", req.Result );
			Assert.Equal( "4.30", vc.webxml_version );
			Assert.Equal( "新版", vc.webxml_logline );
			Assert.True( vc.webxml_infoActive );
			Assert.Equal( "info", vc.webxml_infoStr );
			Assert.Equal( "http://x/", vc.webxml_infoURL );
		}

		[Fact]
		public void NotFoundGivesTheServerNotReadyLine()
		{
			int port;
			Serve( "404 Not Found", "none", out port );
			VersionCheck vc = new VersionCheck( "http://127.0.0.1:" + port + "/v/version.php", "4.21" );
			vc.access();

			Assert.True( vc.complete );
			// A 404 still marks the check complete, with a fixed log line and an empty info
			// string.
			Assert.Equal( "サーバの準備ができていないようです.", vc.webxml_logline );
			Assert.Equal( "", vc.webxml_infoStr );
		}
	}
}

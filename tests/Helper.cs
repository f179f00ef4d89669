/*
 * Builds Form1 instances and reaches their private fields and handlers by reflection, so tests can
 * set controls, call handlers with a null sender and read the lines and the log. Every new form
 * starts without the settings file next to the assembly. Answer clicks a FormGrid dialog from a
 * timer while a handler waits on it. Because of that shared file and Application.OpenForms, the
 * assembly turns off parallel test runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace PSSTPSST4.Tests
{
	/// <summary>
	/// Reaches Form1's private members the way InitializeComponent wires them.
	/// </summary>
	static class H
	{
		const BindingFlags ALL = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

		//PSSTPSST.exeのあるフォルダ
		public static String ExeDir = Path.GetDirectoryName( typeof(Form1).Assembly.Location );
		public static String Ini = Path.Combine( ExeDir, "PSSTPSST.xml" );

		//設定ファイル無しで起動
		public static Form1 NewForm()
		{
			File.Delete( Ini );
			return new Form1();
		}

		//表示（起動時の質問は回答済みとする）
		public static void Show( Form1 f )
		{
			Set( f, "confirmedHTTP", true );
			f.Show();
			Application.DoEvents();
		}

		public static T Get<T>( object o, String name )
		{
			// Fields are looked up on the runtime type; an unknown name gives a null FieldInfo and
			// then a NullReferenceException.
			return (T)o.GetType().GetField( name, ALL ).GetValue( o );
		}

		public static void Set( object o, String name, object v )
		{
			o.GetType().GetField( name, ALL ).SetValue( o, v );
		}

		public static object Call( object o, String name, params object[] args )
		{
			return o.GetType().GetMethod( name, ALL ).Invoke( o, args );
		}

		//イベントハンドラの呼び出し
		public static void Click( object o, String name )
		{
			Call( o, name, null, EventArgs.Empty );
		}

		//右辺の各行（末尾の空行は除く）
		public static String[] N( Form1 f )
		{
			// An empty box yields one empty string rather than an empty array.
			return Get<TextBoxCmd>( f, "textBoxN" ).Text.Replace( "\r\n", "\n" ).TrimEnd( '\n' ).Split( '\n' );
		}

		//左辺にファイルを並べて起動
		public static Form1 FormWith( params String[] files )
		{
			String d = TempDir();
			foreach( String n in files ) File.WriteAllText( Path.Combine( d, n ), n );
			Form1 f = NewForm();
			Call( f, "openDirectory", d );
			return f;
		}

		public static String Log( Form1 f )
		{
			return Get<TextBox>( f, "textBoxLog" ).Text;
		}

		public static String TempDir()
		{
			String d = Path.Combine( Path.GetTempPath(), "psst" + Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( d );
			return d;
		}

		/// <summary>
		/// Answers the next FormGrid from a timer: look(grid) runs first, then Yes or No is clicked.
		/// </summary>
		public static void Answer( bool yes, Action<FormGrid> look = null )
		{
			// A Windows Forms timer ticks on the UI thread, so it fires inside the dialog's
			// message loop while the click that opened the dialog has not returned; call Answer
			// before that click.
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate {
				foreach( Form fm in Application.OpenForms )
				{
					FormGrid g = fm as FormGrid;
					// The first visible FormGrid stops the timer, so each call answers one dialog.
					if( g == null || ! g.Visible ) continue;
					t.Stop();
					look?.Invoke( g );
					Click( g, yes ? "buttonExec_Click" : "buttonCancel_Click" );
					return;
				}
			};
			t.Start();
		}
	}
}

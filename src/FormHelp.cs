using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace PSSTPSST4
{
	public class FormHelp : System.Windows.Forms.Form
	{

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelApliName;
		private System.Windows.Forms.Label labelCorpName;
		private LinkLabel linkURL;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox checkAllowHTTP;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormHelp(){
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelApliName = new System.Windows.Forms.Label();
			this.labelCorpName = new System.Windows.Forms.Label();
			this.linkURL = new System.Windows.Forms.LinkLabel();
			this.button1 = new System.Windows.Forms.Button();
			this.checkAllowHTTP = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// labelApliName
			// 
			this.labelApliName.AutoSize = true;
			this.labelApliName.Location = new System.Drawing.Point(50, 12);
			this.labelApliName.Name = "labelApliName";
			this.labelApliName.Size = new System.Drawing.Size(61, 12);
			this.labelApliName.TabIndex = 1;
			this.labelApliName.Text = "PSSTPSST";
			// 
			// labelCorpName
			// 
			this.labelCorpName.AutoSize = true;
			this.labelCorpName.Location = new System.Drawing.Point(50, 32);
			this.labelCorpName.Name = "labelCorpName";
			this.labelCorpName.Size = new System.Drawing.Size(188, 12);
			this.labelCorpName.TabIndex = 2;
			this.labelCorpName.Text = "Copyright (C) 2001-2013 alnera ixtavio";
			// 
			// linkURL
			// 
			this.linkURL.AutoSize = true;
			this.linkURL.Location = new System.Drawing.Point(50, 52);
			this.linkURL.Name = "linkURL";
			this.linkURL.Size = new System.Drawing.Size(198, 12);
			this.linkURL.TabIndex = 2;
			this.linkURL.TabStop = true;
			this.linkURL.Text = "http://www.zenrolin.example/psstpsst/";
			this.linkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkURL_LinkClicked);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(227, 95);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkAllowHTTP
			// 
			this.checkAllowHTTP.AutoSize = true;
			this.checkAllowHTTP.Location = new System.Drawing.Point(12, 99);
			this.checkAllowHTTP.Name = "checkAllowHTTP";
			this.checkAllowHTTP.Size = new System.Drawing.Size(181, 16);
			this.checkAllowHTTP.TabIndex = 3;
			this.checkAllowHTTP.Text = "起動時にアップデートチェックを行う";
			this.checkAllowHTTP.UseVisualStyleBackColor = true;
			// 
			// FormHelp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(314, 130);
			this.Controls.Add(this.checkAllowHTTP);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.linkURL);
			this.Controls.Add(this.labelCorpName);
			this.Controls.Add(this.labelApliName);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormHelp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "PSSTPSST";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Sets the title bar text.
		/// </summary>
		public void setText(string s){
			this.Text = s;
		}
		public void setApliName(string s){
			labelApliName.Text = s;
		}
		public void setLinkURL(string s){
			linkURL.Text = s;
		}

		public void setCorpName(string s){
			labelCorpName.Text = s;
		}

		public void setAllowHTTP(bool b){
			checkAllowHTTP.Checked = b;
		}

		public bool getAllowHTTP(){
			bool ret = checkAllowHTTP.Checked;
			return ret;
		}


		/// <summary>
		/// Centres the dialog on (x, y) by subtracting half its current size, which works because
		/// StartPosition is Manual.
		/// </summary>
		public void setXY(int x,int y)
		{
			Point pt = new Point( x - this.Width/2, y -  this.Height/2);

			this.Location = pt;

		}

		private void linkURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Passes the link's displayed text to Process.Start, so whatever setLinkURL stored is
			// what gets opened.
			Process.Start( linkURL.Text );
		}


		/// <summary>
		/// Escape closes the dialog and consumes the key. Closing does not reset the check box, so
		/// getAllowHTTP still returns the user's choice.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch(keyData & Keys.KeyCode){
				case Keys.Escape:
					this.Close();
					return true;
			}
			return false;
		}

	}
}

/*
 * Shows a read-only preview grid of planned renames and asks the user to confirm them. Each row
 * holds the current name, the rename instruction, the predicted result and a status. Callers clear
 * the grid, add rows through addRow with a status key, show the form, and read execResult after it
 * closes. Yes or the Y key sets execResult to true. No, N or Escape set it to false. The status
 * key is looked up in ht_statusStr for the shown label and in ht_style for the row colours, so
 * both tables must use the same keys.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PSSTPSST4{
	public class FormGrid : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelInquiry;
		private System.Windows.Forms.DataGridView dataGridViewP;
		private System.Windows.Forms.Panel panelT;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonExec;
		private System.Windows.Forms.Panel panelG;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnC;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnN;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnR;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Hashtable ht_style;
		public Hashtable ht_statusStr;

		public bool execResult;

		public FormGrid(){
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Turning off sorting keeps rows in the order addRow appended them, so clicking a
			// column header cannot reorder the preview.
			foreach(DataGridViewColumn c in dataGridViewP.Columns){
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			// Starts false, so closing the window without Yes, No or a handled key leaves the
			// answer as a refusal.
			execResult = false;

			// Maps each status key to the label shown in the status column. The keys match those
			// in ht_style.
			ht_statusStr = new Hashtable();

			ht_statusStr["validname"] = "変更されます";
			ht_statusStr["notchanged"] = "変更無し";
			ht_statusStr["badchar"] = "不正な文字";
			ht_statusStr["cannotrenamechk"] = "Error(chk)";
			ht_statusStr["unknownerror"] = "不明なエラー";
			ht_statusStr["collision"] = "名前の衝突";
			ht_statusStr["toolongpath"] = "長すぎるパス";
			ht_statusStr["locked"] = "ロック";
			ht_statusStr["missing"] = "ファイルが無い";

			ht_style = new Hashtable();

			// Each status gets its own style object at the grid's current font size. Valid rows
			// are white, unchanged rows grey, and every error status red text on pink. new
			// FontFamily throws ArgumentException if the named font is not installed.
			DataGridViewCellStyle cs1 = new DataGridViewCellStyle();
			cs1.BackColor = System.Drawing.Color.White;
			cs1.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["validname"] = cs1;

			DataGridViewCellStyle cs2 = new DataGridViewCellStyle();
			cs2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
			cs2.BackColor = System.Drawing.Color.FromArgb(232,232,232);
			cs2.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["notchanged"] = cs2;

			DataGridViewCellStyle cs3 = new DataGridViewCellStyle();
			cs3.ForeColor = System.Drawing.Color.Red;
			cs3.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs3.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["badchar"] = cs3;

			DataGridViewCellStyle cs4 = new DataGridViewCellStyle();
			cs4.ForeColor = System.Drawing.Color.Red;
			cs4.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs4.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["cannotrenamechk"] = cs4;

			DataGridViewCellStyle cs5 = new DataGridViewCellStyle();
			cs5.ForeColor = System.Drawing.Color.Red;
			cs5.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs5.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["unknownerror"] = cs5;


			DataGridViewCellStyle cs6 = new DataGridViewCellStyle();
			cs6.ForeColor = System.Drawing.Color.Red;
			cs6.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs6.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["collision"] = cs6;

			DataGridViewCellStyle cs7 = new DataGridViewCellStyle();
			cs7.ForeColor = System.Drawing.Color.Red;
			cs7.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs7.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["toolongpath"] = cs7;

			DataGridViewCellStyle cs8 = new DataGridViewCellStyle();
			cs8.ForeColor = System.Drawing.Color.Red;
			cs8.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs8.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["locked"] = cs8;

			DataGridViewCellStyle cs9 = new DataGridViewCellStyle();
			cs9.ForeColor = System.Drawing.Color.Red;
			cs9.BackColor = System.Drawing.Color.FromArgb(255,224,224);
			cs9.Font = new Font( new FontFamily(@"ＭＳ ゴシック"),dataGridViewP.Font.Size);
			ht_style["missing"] = cs9;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGrid));
			this.dataGridViewP = new System.Windows.Forms.DataGridView();
			this.ColumnC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonExec = new System.Windows.Forms.Button();
			this.panelG = new System.Windows.Forms.Panel();
			this.labelInquiry = new System.Windows.Forms.Label();
			this.panelT = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewP)).BeginInit();
			this.panelG.SuspendLayout();
			this.panelT.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridViewP
			// 
			this.dataGridViewP.AllowUserToAddRows = false;
			this.dataGridViewP.AllowUserToDeleteRows = false;
			this.dataGridViewP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnC, this.ColumnN, this.ColumnR, this.ColumnStatus });
			this.dataGridViewP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewP.Location = new System.Drawing.Point(8, 0);
			this.dataGridViewP.MultiSelect = false;
			this.dataGridViewP.Name = "dataGridViewP";
			this.dataGridViewP.ReadOnly = true;
			this.dataGridViewP.RowTemplate.Height = 21;
			this.dataGridViewP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewP.Size = new System.Drawing.Size(516, 333);
			this.dataGridViewP.TabIndex = 0;
			// 
			// ColumnC
			// 
			this.ColumnC.HeaderText = "現在のファイル名";
			this.ColumnC.Name = "ColumnC";
			this.ColumnC.ReadOnly = true;
			// 
			// ColumnN
			// 
			this.ColumnN.HeaderText = "変更指示";
			this.ColumnN.Name = "ColumnN";
			this.ColumnN.ReadOnly = true;
			// 
			// ColumnR
			// 
			this.ColumnR.HeaderText = "結果予想";
			this.ColumnR.Name = "ColumnR";
			this.ColumnR.ReadOnly = true;
			// 
			// ColumnStatus
			// 
			this.ColumnStatus.HeaderText = "ステータス";
			this.ColumnStatus.Name = "ColumnStatus";
			this.ColumnStatus.ReadOnly = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.Color.White;
			this.buttonCancel.Location = new System.Drawing.Point(117, 6);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 19);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "No";
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonExec
			// 
			this.buttonExec.BackColor = System.Drawing.Color.White;
			this.buttonExec.Location = new System.Drawing.Point(36, 6);
			this.buttonExec.Name = "buttonExec";
			this.buttonExec.Size = new System.Drawing.Size(75, 19);
			this.buttonExec.TabIndex = 2;
			this.buttonExec.Text = "Yes";
			this.buttonExec.UseVisualStyleBackColor = false;
			this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
			// 
			// panelG
			// 
			this.panelG.Controls.Add(this.dataGridViewP);
			this.panelG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelG.Location = new System.Drawing.Point(0, 32);
			this.panelG.Name = "panelG";
			this.panelG.Padding = new System.Windows.Forms.Padding(8, 0, 8, 8);
			this.panelG.Size = new System.Drawing.Size(532, 341);
			this.panelG.TabIndex = 3;
			// 
			// labelInquiry
			// 
			this.labelInquiry.AutoSize = true;
			this.labelInquiry.Location = new System.Drawing.Point(12, 9);
			this.labelInquiry.Name = "labelInquiry";
			this.labelInquiry.Size = new System.Drawing.Size(144, 12);
			this.labelInquiry.TabIndex = 4;
			this.labelInquiry.Text = "この内容でリネームしますか？";
			// 
			// panelT
			// 
			this.panelT.Controls.Add(this.panel1);
			this.panelT.Controls.Add(this.labelInquiry);
			this.panelT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelT.Location = new System.Drawing.Point(0, 0);
			this.panelT.Name = "panelT";
			this.panelT.Size = new System.Drawing.Size(532, 32);
			this.panelT.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonExec);
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(332, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(200, 32);
			this.panel1.TabIndex = 5;
			// 
			// FormGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(532, 373);
			this.Controls.Add(this.panelG);
			this.Controls.Add(this.panelT);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(420, 140);
			this.Name = "FormGrid";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "リネームプレビュー";
			this.Shown += new System.EventHandler(this.FormGrid_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewP)).EndInit();
			this.panelG.ResumeLayout(false);
			this.panelT.ResumeLayout(false);
			this.panelT.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormGrid_Shown(object sender, System.EventArgs e)
		{
			// Clearing the current cell stops the first row from showing as selected when the form
			// appears.
			dataGridViewP.CurrentCell = null;
		}

		/// <summary>
		/// Centres the form on (x, y) by subtracting half its current size. For example, Width 540,
		/// Height 400 and setXY(500, 300) put the top-left corner at (230, 100). Setting Location
		/// takes effect because StartPosition is Manual.
		/// </summary>
		public void setXY(int x,int y)
		{
			Point pt = new Point( x - this.Width/2, y -  this.Height/2);

			this.Location = pt;

		}
		/// <summary>
		/// Replaces the question shown above the grid, so one form can ask about different
		/// operations.
		/// </summary>
		public void changeLabelText(string t){

			labelInquiry.Text = t;
		}

		/// <summary>
		/// Removes all rows so the form can be filled again for a new preview.
		/// </summary>
		public void clear(){

			dataGridViewP.Rows.Clear();

		}

		/// <summary>
		/// c, d and n fill the first three columns in order. s is a status key, turned into its
		/// label and used to style the row. The row just added is the last one, because users
		/// cannot add rows. An unknown key gets null from both tables.
		/// </summary>
		public void addRow(string c,string d, string n, string s){
			object[] o = new object[4];
			o[0] = c;
			o[1] = d;
			o[2] = n;
			o[3] = ht_statusStr[s];
			dataGridViewP.Rows.Add( o );
			dataGridViewP.Rows[ dataGridViewP.Rows.Count - 1 ].DefaultCellStyle = (DataGridViewCellStyle)ht_style[s];
		}



		private void buttonExec_Click(object sender, System.EventArgs e)
		{
			execResult = true;
			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			execResult = false;
			Close();
		}

		/// <summary>
		/// Runs before the focused control sees the key. Masking with KeyCode drops modifier bits,
		/// so Shift+Y acts like Y. Handled keys close the form and return true to consume the key.
		/// Other keys return false and are not consumed.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch(keyData & Keys.KeyCode){
				case Keys.Escape:
					execResult = false;
					Close();
					return true;
				case Keys.Y:
					execResult = true;
					Close();
					return true;
				case Keys.N:
					execResult = false;
					Close();
					return true;

			}
			return false;
		}


	}
}

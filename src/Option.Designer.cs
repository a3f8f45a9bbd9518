using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// オプション画面クラス。
    /// </summary>
    public partial class Option
    {

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TabControl tabControl1;
	private System.Windows.Forms.TabPage TB1Tag;
	private System.Windows.Forms.TabPage BgTag;
	private System.Windows.Forms.Button OkButton;
	private System.Windows.Forms.Button Cancelbutton;
	private System.Windows.Forms.GroupBox OpacityGroupBox;
	private System.Windows.Forms.NumericUpDown OpacityNumericUpDown;
	private System.Windows.Forms.Label OpacityLabel;
	private System.Windows.Forms.GroupBox BgGroupBox;
	private System.Windows.Forms.RadioButton BgimgRadioButton;
	private System.Windows.Forms.RadioButton BgcolRadioButton;
	private System.Windows.Forms.PictureBox NowColPictureBox;
	private System.Windows.Forms.Label NowColLabel;
	private System.Windows.Forms.Button ColChangeButton;
	private System.Windows.Forms.Button BgimgChangeButton;
	private System.Windows.Forms.PictureBox BgimgPictureBox;
	private System.Windows.Forms.Label BgimgLabel;
	private System.Windows.Forms.Label OpacityimgLabel;
	private System.Windows.Forms.NumericUpDown OpacityimgNumericUpDown;
	private System.Windows.Forms.ColorDialog colorDialog1;
	private System.Windows.Forms.CheckBox StretchimgCheckBox;
	private System.Windows.Forms.OpenFileDialog openFileDialog1;
	private System.Windows.Forms.GroupBox CharColGroupBox;
	private System.Windows.Forms.Button CharColChangeButton;
	private System.Windows.Forms.PictureBox CharColPictureBox;
	private System.Windows.Forms.Label CharColLabel;
	private System.Windows.Forms.GroupBox CurColGroupBox;
	private System.Windows.Forms.ComboBox CurColComboBox;
	private System.Windows.Forms.Label AttntionLabel;

	/// <summary>
	/// 使用中のリソースをすべてクリーンアップします。
	/// </summary>
	/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
	protected override void Dispose(bool disposing)
	{
	    if (disposing && (components != null))
	    {
	        components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	#region Windows フォーム デザイナで生成されたコード

	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
	    this.tabControl1 = new System.Windows.Forms.TabControl();
	    this.TB1Tag = new System.Windows.Forms.TabPage();
	    this.CharColGroupBox = new System.Windows.Forms.GroupBox();
	    this.CharColChangeButton = new System.Windows.Forms.Button();
	    this.CharColPictureBox = new System.Windows.Forms.PictureBox();
	    this.CharColLabel = new System.Windows.Forms.Label();
	    this.OpacityGroupBox = new System.Windows.Forms.GroupBox();
	    this.OpacityNumericUpDown = new System.Windows.Forms.NumericUpDown();
	    this.OpacityLabel = new System.Windows.Forms.Label();
	    this.BgTag = new System.Windows.Forms.TabPage();
	    this.BgGroupBox = new System.Windows.Forms.GroupBox();
	    this.StretchimgCheckBox = new System.Windows.Forms.CheckBox();
	    this.OpacityimgNumericUpDown = new System.Windows.Forms.NumericUpDown();
	    this.OpacityimgLabel = new System.Windows.Forms.Label();
	    this.BgimgChangeButton = new System.Windows.Forms.Button();
	    this.BgimgPictureBox = new System.Windows.Forms.PictureBox();
	    this.BgimgLabel = new System.Windows.Forms.Label();
	    this.ColChangeButton = new System.Windows.Forms.Button();
	    this.NowColPictureBox = new System.Windows.Forms.PictureBox();
	    this.NowColLabel = new System.Windows.Forms.Label();
	    this.BgimgRadioButton = new System.Windows.Forms.RadioButton();
	    this.BgcolRadioButton = new System.Windows.Forms.RadioButton();
	    this.OkButton = new System.Windows.Forms.Button();
	    this.Cancelbutton = new System.Windows.Forms.Button();
	    this.colorDialog1 = new System.Windows.Forms.ColorDialog();
	    this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
	    this.CurColGroupBox = new System.Windows.Forms.GroupBox();
	    this.CurColComboBox = new System.Windows.Forms.ComboBox();
	    this.AttntionLabel = new System.Windows.Forms.Label();
	    this.tabControl1.SuspendLayout();
	    this.TB1Tag.SuspendLayout();
	    this.CharColGroupBox.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.CharColPictureBox)).BeginInit();
	    this.OpacityGroupBox.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.OpacityNumericUpDown)).BeginInit();
	    this.BgTag.SuspendLayout();
	    this.BgGroupBox.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.OpacityimgNumericUpDown)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.BgimgPictureBox)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.NowColPictureBox)).BeginInit();
	    this.CurColGroupBox.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // tabControl1
	    // 
	    this.tabControl1.Controls.Add(this.TB1Tag);
	    this.tabControl1.Controls.Add(this.BgTag);
	    this.tabControl1.Location = new System.Drawing.Point(12, 12);
	    this.tabControl1.Name = "tabControl1";
	    this.tabControl1.SelectedIndex = 0;
	    this.tabControl1.Size = new System.Drawing.Size(482, 292);
	    this.tabControl1.TabIndex = 0;
	    // 
	    // TB1Tag
	    // 
	    this.TB1Tag.Controls.Add(this.CurColGroupBox);
	    this.TB1Tag.Controls.Add(this.CharColGroupBox);
	    this.TB1Tag.Controls.Add(this.OpacityGroupBox);
	    this.TB1Tag.Location = new System.Drawing.Point(4, 22);
	    this.TB1Tag.Name = "TB1Tag";
	    this.TB1Tag.Padding = new System.Windows.Forms.Padding(3);
	    this.TB1Tag.Size = new System.Drawing.Size(474, 266);
	    this.TB1Tag.TabIndex = 0;
	    this.TB1Tag.Text = "TB機能１";
	    this.TB1Tag.UseVisualStyleBackColor = true;
	    // 
	    // CharColGroupBox
	    // 
	    this.CharColGroupBox.Controls.Add(this.CharColChangeButton);
	    this.CharColGroupBox.Controls.Add(this.CharColPictureBox);
	    this.CharColGroupBox.Controls.Add(this.CharColLabel);
	    this.CharColGroupBox.Location = new System.Drawing.Point(6, 76);
	    this.CharColGroupBox.Name = "CharColGroupBox";
	    this.CharColGroupBox.Size = new System.Drawing.Size(462, 66);
	    this.CharColGroupBox.TabIndex = 3;
	    this.CharColGroupBox.TabStop = false;
	    this.CharColGroupBox.Text = "文字色";
	    // 
	    // CharColChangeButton
	    // 
	    this.CharColChangeButton.Location = new System.Drawing.Point(208, 18);
	    this.CharColChangeButton.Name = "CharColChangeButton";
	    this.CharColChangeButton.Size = new System.Drawing.Size(112, 33);
	    this.CharColChangeButton.TabIndex = 2;
	    this.CharColChangeButton.Text = "文字色の変更";
	    this.CharColChangeButton.UseVisualStyleBackColor = true;
	    this.CharColChangeButton.Click += new System.EventHandler(this.CharColChangeButton_Click);
	    // 
	    // CharColPictureBox
	    // 
	    this.CharColPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.CharColPictureBox.Location = new System.Drawing.Point(93, 22);
	    this.CharColPictureBox.Name = "CharColPictureBox";
	    this.CharColPictureBox.Size = new System.Drawing.Size(55, 22);
	    this.CharColPictureBox.TabIndex = 1;
	    this.CharColPictureBox.TabStop = false;
	    // 
	    // CharColLabel
	    // 
	    this.CharColLabel.AutoSize = true;
	    this.CharColLabel.Location = new System.Drawing.Point(6, 28);
	    this.CharColLabel.Name = "CharColLabel";
	    this.CharColLabel.Size = new System.Drawing.Size(81, 12);
	    this.CharColLabel.TabIndex = 0;
	    this.CharColLabel.Text = "現在の文字色：";
	    // 
	    // OpacityGroupBox
	    // 
	    this.OpacityGroupBox.Controls.Add(this.OpacityNumericUpDown);
	    this.OpacityGroupBox.Controls.Add(this.OpacityLabel);
	    this.OpacityGroupBox.Location = new System.Drawing.Point(6, 6);
	    this.OpacityGroupBox.Name = "OpacityGroupBox";
	    this.OpacityGroupBox.Size = new System.Drawing.Size(462, 64);
	    this.OpacityGroupBox.TabIndex = 2;
	    this.OpacityGroupBox.TabStop = false;
	    this.OpacityGroupBox.Text = "フォームの透明度";
	    // 
	    // OpacityNumericUpDown
	    // 
	    this.OpacityNumericUpDown.Location = new System.Drawing.Point(65, 25);
	    this.OpacityNumericUpDown.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
	    this.OpacityNumericUpDown.Name = "OpacityNumericUpDown";
	    this.OpacityNumericUpDown.Size = new System.Drawing.Size(83, 19);
	    this.OpacityNumericUpDown.TabIndex = 1;
	    // 
	    // OpacityLabel
	    // 
	    this.OpacityLabel.AutoSize = true;
	    this.OpacityLabel.Location = new System.Drawing.Point(6, 27);
	    this.OpacityLabel.Name = "OpacityLabel";
	    this.OpacityLabel.Size = new System.Drawing.Size(41, 12);
	    this.OpacityLabel.TabIndex = 0;
	    this.OpacityLabel.Text = "透明度";
	    // 
	    // BgTag
	    // 
	    this.BgTag.Controls.Add(this.BgGroupBox);
	    this.BgTag.Location = new System.Drawing.Point(4, 22);
	    this.BgTag.Name = "BgTag";
	    this.BgTag.Padding = new System.Windows.Forms.Padding(3);
	    this.BgTag.Size = new System.Drawing.Size(474, 266);
	    this.BgTag.TabIndex = 1;
	    this.BgTag.Text = "背景";
	    this.BgTag.UseVisualStyleBackColor = true;
	    // 
	    // BgGroupBox
	    // 
	    this.BgGroupBox.Controls.Add(this.StretchimgCheckBox);
	    this.BgGroupBox.Controls.Add(this.OpacityimgNumericUpDown);
	    this.BgGroupBox.Controls.Add(this.OpacityimgLabel);
	    this.BgGroupBox.Controls.Add(this.BgimgChangeButton);
	    this.BgGroupBox.Controls.Add(this.BgimgPictureBox);
	    this.BgGroupBox.Controls.Add(this.BgimgLabel);
	    this.BgGroupBox.Controls.Add(this.ColChangeButton);
	    this.BgGroupBox.Controls.Add(this.NowColPictureBox);
	    this.BgGroupBox.Controls.Add(this.NowColLabel);
	    this.BgGroupBox.Controls.Add(this.BgimgRadioButton);
	    this.BgGroupBox.Controls.Add(this.BgcolRadioButton);
	    this.BgGroupBox.Location = new System.Drawing.Point(6, 6);
	    this.BgGroupBox.Name = "BgGroupBox";
	    this.BgGroupBox.Size = new System.Drawing.Size(462, 254);
	    this.BgGroupBox.TabIndex = 0;
	    this.BgGroupBox.TabStop = false;
	    this.BgGroupBox.Text = "テキスト編集領域の背景色, 背景画像";
	    // 
	    // StretchimgCheckBox
	    // 
	    this.StretchimgCheckBox.AutoSize = true;
	    this.StretchimgCheckBox.Location = new System.Drawing.Point(284, 195);
	    this.StretchimgCheckBox.Name = "StretchimgCheckBox";
	    this.StretchimgCheckBox.Size = new System.Drawing.Size(136, 16);
	    this.StretchimgCheckBox.TabIndex = 10;
	    this.StretchimgCheckBox.Text = "領域にサイズを合わせる";
	    this.StretchimgCheckBox.UseVisualStyleBackColor = true;
	    // 
	    // OpacityimgNumericUpDown
	    // 
	    this.OpacityimgNumericUpDown.Location = new System.Drawing.Point(369, 166);
	    this.OpacityimgNumericUpDown.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
	    this.OpacityimgNumericUpDown.Name = "OpacityimgNumericUpDown";
	    this.OpacityimgNumericUpDown.Size = new System.Drawing.Size(49, 19);
	    this.OpacityimgNumericUpDown.TabIndex = 9;
	    // 
	    // OpacityimgLabel
	    // 
	    this.OpacityimgLabel.AutoSize = true;
	    this.OpacityimgLabel.Location = new System.Drawing.Point(282, 168);
	    this.OpacityimgLabel.Name = "OpacityimgLabel";
	    this.OpacityimgLabel.Size = new System.Drawing.Size(81, 12);
	    this.OpacityimgLabel.TabIndex = 8;
	    this.OpacityimgLabel.Text = "画像の透明度：";
	    // 
	    // BgimgChangeButton
	    // 
	    this.BgimgChangeButton.Location = new System.Drawing.Point(284, 116);
	    this.BgimgChangeButton.Name = "BgimgChangeButton";
	    this.BgimgChangeButton.Size = new System.Drawing.Size(113, 29);
	    this.BgimgChangeButton.TabIndex = 7;
	    this.BgimgChangeButton.Text = "背景画像を変更";
	    this.BgimgChangeButton.UseVisualStyleBackColor = true;
	    this.BgimgChangeButton.Click += new System.EventHandler(this.BgimgChangeButton_Click);
	    // 
	    // BgimgPictureBox
	    // 
	    this.BgimgPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.BgimgPictureBox.Location = new System.Drawing.Point(123, 116);
	    this.BgimgPictureBox.Name = "BgimgPictureBox";
	    this.BgimgPictureBox.Size = new System.Drawing.Size(131, 95);
	    this.BgimgPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this.BgimgPictureBox.TabIndex = 6;
	    this.BgimgPictureBox.TabStop = false;
	    // 
	    // BgimgLabel
	    // 
	    this.BgimgLabel.AutoSize = true;
	    this.BgimgLabel.Location = new System.Drawing.Point(24, 116);
	    this.BgimgLabel.Name = "BgimgLabel";
	    this.BgimgLabel.Size = new System.Drawing.Size(93, 12);
	    this.BgimgLabel.TabIndex = 5;
	    this.BgimgLabel.Text = "現在の背景画像：";
	    // 
	    // ColChangeButton
	    // 
	    this.ColChangeButton.Location = new System.Drawing.Point(214, 35);
	    this.ColChangeButton.Name = "ColChangeButton";
	    this.ColChangeButton.Size = new System.Drawing.Size(102, 29);
	    this.ColChangeButton.TabIndex = 4;
	    this.ColChangeButton.Text = "背景色を変更";
	    this.ColChangeButton.UseVisualStyleBackColor = true;
	    this.ColChangeButton.Click += new System.EventHandler(this.ColChangeButton_Click);
	    // 
	    // NowColPictureBox
	    // 
	    this.NowColPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.NowColPictureBox.Location = new System.Drawing.Point(111, 35);
	    this.NowColPictureBox.Name = "NowColPictureBox";
	    this.NowColPictureBox.Size = new System.Drawing.Size(53, 29);
	    this.NowColPictureBox.TabIndex = 3;
	    this.NowColPictureBox.TabStop = false;
	    // 
	    // NowColLabel
	    // 
	    this.NowColLabel.AutoSize = true;
	    this.NowColLabel.Location = new System.Drawing.Point(24, 42);
	    this.NowColLabel.Name = "NowColLabel";
	    this.NowColLabel.Size = new System.Drawing.Size(81, 12);
	    this.NowColLabel.TabIndex = 2;
	    this.NowColLabel.Text = "現在の背景色：";
	    // 
	    // BgimgRadioButton
	    // 
	    this.BgimgRadioButton.AutoSize = true;
	    this.BgimgRadioButton.Location = new System.Drawing.Point(6, 95);
	    this.BgimgRadioButton.Name = "BgimgRadioButton";
	    this.BgimgRadioButton.Size = new System.Drawing.Size(104, 16);
	    this.BgimgRadioButton.TabIndex = 1;
	    this.BgimgRadioButton.TabStop = true;
	    this.BgimgRadioButton.Text = "背景画像を設定";
	    this.BgimgRadioButton.UseVisualStyleBackColor = true;
	    // 
	    // BgcolRadioButton
	    // 
	    this.BgcolRadioButton.AutoSize = true;
	    this.BgcolRadioButton.Location = new System.Drawing.Point(6, 18);
	    this.BgcolRadioButton.Name = "BgcolRadioButton";
	    this.BgcolRadioButton.Size = new System.Drawing.Size(92, 16);
	    this.BgcolRadioButton.TabIndex = 0;
	    this.BgcolRadioButton.TabStop = true;
	    this.BgcolRadioButton.Text = "背景色を設定";
	    this.BgcolRadioButton.UseVisualStyleBackColor = true;
	    this.BgcolRadioButton.CheckedChanged += new System.EventHandler(this.BgcolRadioButton_CheckedChange);
	    // 
	    // OkButton
	    // 
	    this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
	    this.OkButton.Location = new System.Drawing.Point(326, 318);
	    this.OkButton.Name = "OkButton";
	    this.OkButton.Size = new System.Drawing.Size(75, 23);
	    this.OkButton.TabIndex = 0;
	    this.OkButton.Text = "OK";
	    this.OkButton.UseVisualStyleBackColor = true;
	    // 
	    // Cancelbutton
	    // 
	    this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	    this.Cancelbutton.Location = new System.Drawing.Point(421, 318);
	    this.Cancelbutton.Name = "Cancelbutton";
	    this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
	    this.Cancelbutton.TabIndex = 1;
	    this.Cancelbutton.Text = "キャンセル";
	    this.Cancelbutton.UseVisualStyleBackColor = true;
	    // 
	    // openFileDialog1
	    // 
	    this.openFileDialog1.Filter = "画像ファイル (*.jpg;*.bmp;*.png;*.gif)|*.jpg;*.bmp;*.png;*.gif";
	    this.openFileDialog1.Title = "背景画像の選択";
	    // 
	    // CurColGroupBox
	    // 
	    this.CurColGroupBox.Controls.Add(this.AttntionLabel);
	    this.CurColGroupBox.Controls.Add(this.CurColComboBox);
	    this.CurColGroupBox.Location = new System.Drawing.Point(6, 148);
	    this.CurColGroupBox.Name = "CurColGroupBox";
	    this.CurColGroupBox.Size = new System.Drawing.Size(462, 70);
	    this.CurColGroupBox.TabIndex = 2;
	    this.CurColGroupBox.TabStop = false;
	    this.CurColGroupBox.Text = "カーソルの色";
	    // 
	    // CurColComboBox
	    // 
	    this.CurColComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.CurColComboBox.FormattingEnabled = true;
	    this.CurColComboBox.Items.AddRange(new object[] {
            "黒",
            "赤",
            "緑",
            "青"});
	    this.CurColComboBox.Location = new System.Drawing.Point(19, 30);
	    this.CurColComboBox.Name = "CurColComboBox";
	    this.CurColComboBox.Size = new System.Drawing.Size(82, 20);
	    this.CurColComboBox.TabIndex = 0;
	    // 
	    // AttntionLabel
	    // 
	    this.AttntionLabel.AutoSize = true;
	    this.AttntionLabel.Location = new System.Drawing.Point(154, 33);
	    this.AttntionLabel.Name = "AttntionLabel";
	    this.AttntionLabel.Size = new System.Drawing.Size(191, 12);
	    this.AttntionLabel.TabIndex = 1;
	    this.AttntionLabel.Text = "：背景画像を設定しているときのみ有効";
	    // 
	    // Option
	    // 
	    this.AcceptButton = this.OkButton;
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(506, 353);
	    this.Controls.Add(this.Cancelbutton);
	    this.Controls.Add(this.OkButton);
	    this.Controls.Add(this.tabControl1);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
	    this.Name = "Option";
	    this.ShowInTaskbar = false;
	    this.Text = "オプション";
	    this.tabControl1.ResumeLayout(false);
	    this.TB1Tag.ResumeLayout(false);
	    this.CharColGroupBox.ResumeLayout(false);
	    this.CharColGroupBox.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.CharColPictureBox)).EndInit();
	    this.OpacityGroupBox.ResumeLayout(false);
	    this.OpacityGroupBox.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.OpacityNumericUpDown)).EndInit();
	    this.BgTag.ResumeLayout(false);
	    this.BgGroupBox.ResumeLayout(false);
	    this.BgGroupBox.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.OpacityimgNumericUpDown)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.BgimgPictureBox)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.NowColPictureBox)).EndInit();
	    this.CurColGroupBox.ResumeLayout(false);
	    this.CurColGroupBox.PerformLayout();
	    this.ResumeLayout(false);

	}

	#endregion

    }
}

using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// メインフォームクラス。
    /// </summary>
    public partial class Form1
    {

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.MenuStrip menuStrip1;
	private System.Windows.Forms.ToolStripMenuItem ToolToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem TopMostToolStripMenuItem;
	/// <summary>
	/// メモのテキストボックス
	/// </summary>
	public System.Windows.Forms.TextBox TBox;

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
	    this.TBox = new System.Windows.Forms.TextBox();
	    this.menuStrip1 = new System.Windows.Forms.MenuStrip();
	    this.ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.TopMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
	    this.menuStrip1.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // TBox
	    // 
	    this.TBox.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.TBox.Location = new System.Drawing.Point(0, 24);
	    this.TBox.Multiline = true;
	    this.TBox.Name = "TBox";
	    this.TBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
	    this.TBox.Size = new System.Drawing.Size(384, 337);
	    this.TBox.TabIndex = 0;
	    // 
	    // menuStrip1
	    // 
	    this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
	    this.ToolToolStripMenuItem});
	    this.menuStrip1.Location = new System.Drawing.Point(0, 0);
	    this.menuStrip1.Name = "menuStrip1";
	    this.menuStrip1.Size = new System.Drawing.Size(384, 24);
	    this.menuStrip1.TabIndex = 1;
	    // 
	    // ToolToolStripMenuItem
	    // 
	    this.ToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
	    this.OptionToolStripMenuItem,
	    this.TopMostToolStripMenuItem});
	    this.ToolToolStripMenuItem.Name = "ToolToolStripMenuItem";
	    this.ToolToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
	    this.ToolToolStripMenuItem.Text = "ツール(&T)";
	    // 
	    // OptionToolStripMenuItem
	    // 
	    this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
	    this.OptionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
	    this.OptionToolStripMenuItem.Text = "オプション";
	    this.OptionToolStripMenuItem.Click += new System.EventHandler(this.OptionToolStripMenuItem_Click);
	    // 
	    // TopMostToolStripMenuItem
	    // 
	    this.TopMostToolStripMenuItem.CheckOnClick = true;
	    this.TopMostToolStripMenuItem.Name = "TopMostToolStripMenuItem";
	    this.TopMostToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
	    this.TopMostToolStripMenuItem.Text = "常に手前に表示";
	    this.TopMostToolStripMenuItem.Click += new System.EventHandler(this.TopMostToolStripMenuItem_Click);
	    // 
	    // Form1
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(384, 361);
	    this.Controls.Add(this.TBox);
	    this.Controls.Add(this.menuStrip1);
	    this.MainMenuStrip = this.menuStrip1;
	    this.Name = "Form1";
	    this.Text = "memoWI";
	    this.Move += new System.EventHandler(this.Form1_MoveResize);
	    this.Resize += new System.EventHandler(this.Form1_MoveResize);
	    this.Shown += new System.EventHandler(this.Form1_Shown);
	    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
	    this.menuStrip1.ResumeLayout(false);
	    this.menuStrip1.PerformLayout();
	    this.ResumeLayout(false);
	    this.PerformLayout();

	}

	#endregion

    }
}

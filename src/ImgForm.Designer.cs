using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// 背景画像フォームクラス。
    /// </summary>
    public partial class ImgForm
    {

	private System.ComponentModel.IContainer components;
	/// <summary>
	/// 背景画像を表示する PictureBox
	/// </summary>
	public System.Windows.Forms.PictureBox PictureBox1;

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
	    this.PictureBox1 = new System.Windows.Forms.PictureBox();
	    ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // PictureBox1
	    // 
	    this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.PictureBox1.Location = new System.Drawing.Point(0, 0);
	    this.PictureBox1.Name = "PictureBox1";
	    this.PictureBox1.Size = new System.Drawing.Size(284, 263);
	    this.PictureBox1.TabIndex = 0;
	    this.PictureBox1.TabStop = false;
	    // 
	    // ImgForm
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(284, 263);
	    this.Controls.Add(this.PictureBox1);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	    this.Name = "ImgForm";
	    this.ShowInTaskbar = false;
	    this.Text = "memoWI";
	    this.Activated += new System.EventHandler(this.ImgForm_Activated);
	    ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
	    this.ResumeLayout(false);

	}

	#endregion

    }
}

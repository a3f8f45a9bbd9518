using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// 背景フォームクラス。
    /// </summary>
    public partial class Background 
    {

	private System.ComponentModel.IContainer components;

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
	    this.SuspendLayout();
	    // 
	    // Background
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.BackColor = System.Drawing.Color.White;
	    this.ClientSize = new System.Drawing.Size(284, 263);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	    this.Name = "Background";
	    this.ShowInTaskbar = false;
	    this.Text = "memoWI";
	    this.ResumeLayout(false);

	}

	#endregion

    }
}

using System;
using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// ダミーフォームクラス。
    /// </summary>
    /// <remarks>
    /// 透明色の画像フォームの親にするための
    /// 不可視フォームクラス。
    /// </remarks>
    public partial class Dummy 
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
	    // Dummy
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(284, 263);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
	    this.Name = "Dummy";
	    this.Text = "memoWI";
	    this.Load += new System.EventHandler(this.Dummy_Load);
	    this.ResumeLayout(false);

	}

	#endregion

    }
}

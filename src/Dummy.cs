/*
 * Supplies an unseen owner window: it is created as a tool window and moved off screen on load,
 * and Option.SetImgForm shows one and gives it the image form when XpFlag is set.
 */
using System;
using System.Windows.Forms;

namespace memoWI
{
    public partial class Dummy : Form
    {
	#region プロパティ


	#endregion

	#region メソッド

	#region コンストラクタ
	/// <summary>
	/// Dummy クラスのインスタンスを初期化します。
	/// </summary>
	public Dummy()
	{
	    InitializeComponent();
	    Icon = Properties.Resources.memoWI;
	}
	#endregion

        /// <summary>
        /// CreateParamsプロパティをオーバーライドし、
        /// ウィンドウハンドル作成時のパラメータを設定する
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            // Assigning rather than using |= drops every extended style the base supplied, leaving
            // only the tool-window bit.
            get
            {
                //通常のパラメータが入っているCreateParamsオブジェクトを取得
                System.Windows.Forms.CreateParams cp = base.CreateParams;

                //拡張ウィンドウスタイルをWS_EX_TOOLWINDOWのみにする
                cp.ExStyle = 0x00000080; //WS_EX_TOOLWINDOW

		//返す
                return cp;
            }
        }

        /// <summary>
        /// Load イベントハンドラ
        /// 画面外にフォームを移動するメソッド
        /// </summary>
        /// <param name="sender">Load　イベント</param>
        /// <param name="e">イベントデータ</param>
        private void Dummy_Load(Object sender, EventArgs e)
        {
            // Load runs before the form is first shown, so it opens off screen.
            this.Location = new System.Drawing.Point(-10000, -10000);
        }

	#endregion
    }
}

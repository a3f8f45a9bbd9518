using System.Windows.Forms;

namespace memoWI
{
    public partial class Background : Form
    {
	#region プロパティ


	#endregion

	#region メソッド

	#region コンストラクタ
	/// <summary>
	/// Background クラスのインスタンスを初期化します。
	/// </summary>
	public Background()
	{
	    //
	    // メソッド  Windows フォーム デザイナ サポートに必要です。このメソッドの内容を
	    // コード エディタで変更しないでください。
	    //	    
	    InitializeComponent();
	    // With no border and the tool-window style below, this form gets no taskbar button of its
	    // own.
	    Icon = Properties.Resources.memoWI;
	}
	#endregion

        /// <summary>
        /// CreateParamsプロパティをオーバーライドし、
        /// ウィンドウハンドル作成時のパラメータを設定する
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                //通常のパラメータが入っているCreateParamsオブジェクトを取得
                System.Windows.Forms.CreateParams cp = base.CreateParams;

                //拡張ウィンドウスタイルにWS_EX_TOOLWINDOWを加える
                cp.ExStyle |= 0x00000080; //WS_EX_TOOLWINDOW

		//返す
                return cp;
            }
        }

        #endregion
    }
}

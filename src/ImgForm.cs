using System;
using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// 背景画像フォームクラス。
    /// </summary>
    public partial class ImgForm : Form
    {
	#region プロパティ

	/// <summary>
	/// BGフォームクラスのプロパティ
	/// (画像の透明度が設定され、BGフォームが開いている間のみ null 以外)
	/// </summary>
	public Background Bg
	{
	    get { return _bg; }
	}
	private Background _bg;

	private Form1 mainForm; // この画像フォームを生成したメインフォーム

	#endregion

	#region メソッド

	#region コンストラクタ
	/// <summary>
	/// ImgForm クラスのインスタンスを初期化します。
	/// </summary>
	/// <param name="form">メインフォームクラスのインスタンス</param>
	public ImgForm(Form1 form)
	{
	    InitializeComponent();
	    Icon = Properties.Resources.memoWI;
	    mainForm = form; // メインフォームクラスのインスタンス
	}
	#endregion

	/// <summary>
	/// 白色のBGフォームを画像フォームと同じ位置、大きさで表示し、
	/// 画像フォームのオーナーにするメソッド
	/// </summary>
	public void SetBackground()
	{
	    _bg = new Background();
	    _bg.FormClosed += new FormClosedEventHandler(this.Bg_FormClosed);
	    _bg.Show();
	    // Show で位置が変わることがあるため、表示後に合わせる
	    _bg.Bounds = this.Bounds;
	    // BGフォーム → 画像フォームの順に重ねる
	    _bg.AddOwnedForm(this);
	}

	/// <summary>
	/// FormClosed イベントハンドラ
	/// 閉じられたBGフォームを参照しないようにする
	/// </summary>
	/// <param name="sender">BGフォーム</param>
	/// <param name="e">イベントデータ</param>
	private void Bg_FormClosed(Object sender, FormClosedEventArgs e)
	{
	    _bg = null;
	}

	/// <summary>
	/// Activated イベントハンドラ
	/// テキスト領域のクリックで画像フォームがアクティブになった場合、
	/// メインフォームをアクティブに戻す
	/// </summary>
	/// <param name="sender">画像フォーム</param>
	/// <param name="e">イベントデータ</param>
	private void ImgForm_Activated(Object sender, EventArgs e)
	{
	    mainForm.Activate();
	}

	#endregion
    }
}

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace memoWI
{
    /// <summary>
    /// メインフォームクラス。
    /// </summary>
    public partial class Form1 : Form
    {
	#region プロパティ

	/// <summary>
	/// 背景画像フォームクラスのプロパティ
	/// (背景色が設定されているときは null)
	/// </summary>
	public ImgForm imgForm
	{
	    get { return _imgForm; }
	    set { _imgForm = value; }
	}
	private ImgForm _imgForm;

	/// <summary>
	/// ダミーフォームクラスのプロパティ
	/// </summary>
	public Dummy Dmm
	{
	    get { return _dmm; }
	    set { _dmm = value; }
	}
	private Dummy _dmm;

	/// <summary>
	/// OS が Windows XP であるかどうかのプロパティ
	/// </summary>
	public bool XpFlag
	{
	    get { return _xpFlag; }
	    set { _xpFlag = value; }
	}
	private bool _xpFlag;

	/// <summary>
	/// 背景画像のファイルパスのプロパティ
	/// </summary>
	public string ImgFilePath
	{
	    get { return _imgFilePath; }
	    set { _imgFilePath = value; }
	}
	private string _imgFilePath;

	#endregion

	#region メソッド

	#region コンストラクタ
	/// <summary>
	/// Form1 クラスのインスタンスを初期化します。
	/// </summary>
	public Form1()
	{
	    InitializeComponent();
	    Icon = Properties.Resources.memoWI;

	    // Windows XP (バージョン 5.1) の場合のみ true
	    XpFlag = Environment.OSVersion.Platform == PlatformID.Win32NT
		&& Environment.OSVersion.Version.Major == 5
		&& Environment.OSVersion.Version.Minor == 1;
	}
	#endregion

	/// <summary>
	/// オプション画面をモーダルで表示し、
	/// OK の場合に各種オプションを反映するイベントハンドラ
	/// </summary>
	/// <param name="sender">オプションのメニュー項目</param>
	/// <param name="e">イベントデータ</param>
	private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    using (Option option = new Option(this))
	    {
		if (option.ShowDialog(this) == DialogResult.OK)
		{
		    option.SetOption();
		}
	    }
	}

	/// <summary>
	/// メインフォームを常に手前に表示するかどうかを切り替え、
	/// 背景画像フォーム、BGフォームにも反映するイベントハンドラ
	/// </summary>
	/// <param name="sender">常に手前に表示のメニュー項目</param>
	/// <param name="e">イベントデータ</param>
	private void TopMostToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    this.TopMost = this.TopMostToolStripMenuItem.Checked;
	    using (Option option = new Option(this))
	    {
		option.SetTopMost();
	    }
	}

	/// <summary>
	/// Move, Resize イベントハンドラ
	/// 背景画像フォームと BGフォームをメインフォームの位置、大きさに合わせる
	/// </summary>
	/// <param name="sender">メインフォーム</param>
	/// <param name="e">イベントデータ</param>
	private void Form1_MoveResize(object sender, EventArgs e)
	{
	    if (this.imgForm != null) // 背景画像が設定されている場合
	    {
		// Option.SetImgForm と同じ位置、大きさにする
		this.imgForm.Location = this.Location + new Size(0, 2);
		this.imgForm.Size = this.Size - new Size(0, 2);
		if (this.imgForm.Bg != null)
		{
		    this.imgForm.Bg.Bounds = this.imgForm.Bounds;
		}
	    }
	}

	/// <summary>
	/// Shown イベントハンドラ
	/// 前回保存された背景画像が存在する場合、背景画像フォームを生成する
	/// </summary>
	/// <param name="sender">メインフォーム</param>
	/// <param name="e">イベントデータ</param>
	private void Form1_Shown(object sender, EventArgs e)
	{
	    string path = Properties.Settings.Default.ImgFilePath;
	    if (File.Exists(path)) // ファイルが無くなっていれば背景色のまま
	    {
		using (Option option = new Option(this))
		{
		    option.ImgBox.Image = new Bitmap(path);
		    option.StretchCheck.Checked = Properties.Settings.Default.StretchImg;
		    option.SetImgForm();
		}
		this.ImgFilePath = path;
	    }
	}

	/// <summary>
	/// FormClosing イベントハンドラ
	/// 背景画像を使用している場合、そのファイルパスと
	/// 領域にサイズを合わせるかどうかを保存する
	/// </summary>
	/// <param name="sender">メインフォーム</param>
	/// <param name="e">イベントデータ</param>
	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
	    if (this.imgForm != null) // 背景画像が設定されている場合
	    {
		Properties.Settings.Default.ImgFilePath = this.ImgFilePath;
		Properties.Settings.Default.StretchImg
		    = this.imgForm.PictureBox1.SizeMode == PictureBoxSizeMode.StretchImage;
	    }
	    else
	    {
		Properties.Settings.Default.ImgFilePath = "";
	    }
	    Properties.Settings.Default.Save();
	}

	#endregion
    }
}

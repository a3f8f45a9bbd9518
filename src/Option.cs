using System;
using System.Windows.Forms;
using System.Drawing;

namespace memoWI
{
    /// <summary>
    /// オプション画面クラス。
    /// </summary>
    public partial class Option : Form
    {

	#region プロパティ

        /// <summary>
        /// メインフォームクラスのプロパティ
        /// </summary>
        public Form1 mainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }
	private Form1 _mainForm;

	private Color bgColor; // 選択された背景色

        /// <summary>
        /// 背景画像の PictureBox プロパティ
        /// </summary>
        public PictureBox ImgBox
        {
            get { return this.BgimgPictureBox; }
        }

        /// <summary>
        /// 背景画像の CheckBox プロパティ
        /// </summary>
        public CheckBox StretchCheck
        {
            get { return this.StretchimgCheckBox; }
        }
	#endregion

	#region メソッド

	#region コンストラクター

        /// <summary>
        /// コンストラクター
        /// InitializeComponent をコールし、
        /// OptionInitializeComponent をコールする。
        /// </summary>
        /// <param name="form">メインフォームクラスのインスタンス</param>
        public Option(Form1 form)
	{
	    InitializeComponent();
	    mainForm = form; // メインフォームクラスのインスタンス
	    OptionInitializeComponent();
	}

	#endregion

        /// <summary>
        /// OKButton_Click に対応して、
        /// 各種オプションをメインフォーム上に反映するメソッド
        /// </summary>
        public void SetOption()
	{
            // 背景の設定 =================================
            SetBgColImg();

            // 透明度の設定 ===============================
            if (OpacityNumericUpDown.Value != 0)
            {
                // Both spin boxes hold transparency in percent from 0 to 80, so opacity is 1 minus
                // value/100; for example, 30 gives 0.7. The cap keeps the window at least 0.2
                // opaque.
                SetOpacity();
            }
            // (透明度が未入力の数値の場合、初期値にしておく)
            else 
            {
                // Zero means fully opaque. Assigning 1 here drops any earlier transparency.
                mainForm.Opacity = 1;
            }
            // ===========================================

            SetTopMost();

            // 文字色の設定
            mainForm.TBox.ForeColor = this.CharColPictureBox.BackColor;

            // This dialog is modal, so focus is handed back to the main form once the settings are
            // applied.
            mainForm.Focus();   // フォーカスをメインフォームに戻す
	}

        /// <summary>
        /// SetOption をコールし、
        /// 背景色もしくは背景画像を設定するメソッド
        /// </summary>
        private void SetBgColImg()
	{
            // 背景色を設定する場合
            if (BgcolRadioButton.Checked == true) 
            {
                // bgColor is only set when this dialog opens or the colour dialog returns OK, so
                // it always holds a colour.
                mainForm.TBox.BackColor = this.bgColor;

                if (mainForm.imgForm != null) // 背景画像が設定されていた場合
                {
                    if (mainForm.imgForm.Bg != null)
                    {
                        // Clear the owner link before closing Bg so that closing it does not also
                        // close imgForm.
                        mainForm.imgForm.Owner = null;
                        mainForm.imgForm.Bg.Close();
                    }
                    // imgForm owns mainForm, so the link is broken first. Otherwise closing
                    // imgForm would also close the main form.
                    mainForm.Owner = null;
                    mainForm.imgForm.Close();
                    mainForm.imgForm = null;

                    // On XP, Dmm owns imgForm, so it is only meaningful while an image form
                    // exists. Here it is closed together with it.
                    if (mainForm.XpFlag == true) // OSがXPの場合
                    {
                        mainForm.Dmm.Close();
                        mainForm.Dmm = null;
                    }
                }
            }
	    // 背景画像を設定する場合
	    else 
	    {
                if (mainForm.imgForm != null) // 背景画像が設定されていた場合
                {
                    // Any old Bg is closed before SetImgForm replaces imgForm. SetBackground then
                    // makes a new one only when image transparency is nonzero.
                    if (mainForm.imgForm.Bg != null)
                    {
                        mainForm.imgForm.Owner = null;
                        mainForm.imgForm.Bg.Close();
                    }
                }
                // Choosing image mode without any image changes nothing else: the old image form,
                // if any, stays as it is.
                if (this.BgimgPictureBox.Image != null) // 背景画像がセットされていた場合
                {
                    SetImgForm();

                    // 画像の透明度が設定されている場合
                    if (this.OpacityimgNumericUpDown.Value != 0)
                    {            
                        // SetImgForm has just set mainForm.imgForm, so it is not null here.
                        this.mainForm.imgForm.SetBackground(); // BGフォーム生成
                        // 画像の透明度の設定
                        this.mainForm.imgForm.Opacity = 1 - (double)this.OpacityimgNumericUpDown.Value * 0.01;

                        if (this.mainForm.XpFlag == true) // OSがXPの場合
                        {
			    // BGフォームの，Form.Ownerプロパティを所有者から削除
			    // ＊ ImgFormの Shown イベントで追加してしまっているため。
			    // ＊ でもInitializeComponent()に書けない。Form.Opacity代入時の対処。
			    this.mainForm.imgForm.Owner = null;
			    // The ownership chain is Dmm → Bg → imgForm → mainForm. Each owner keeps its owned
			    // windows above it, and this order keeps the layers stacked correctly.
			    this.mainForm.imgForm.Bg.AddOwnedForm(this.mainForm.imgForm);
                            this.mainForm.Dmm.AddOwnedForm(this.mainForm.imgForm.Bg);
                        }
                    }
                }
	    }
	}

        /// <summary>
        /// オプション画面の表示時に、
        /// 現在の各種設定情報をオプション画面に反映するメソッド
        /// </summary>
        private void OptionInitializeComponent()
        {	    
            // 透明度の設定
            OpacityNumericUpDown.Value = 100 - (decimal)mainForm.Opacity * 100; 
	    
	    InitializeBgColImg();

            // 文字色の設定
            CharColPictureBox.BackColor = this.mainForm.TBox.ForeColor;

            // カーソル色の設定
            this.CurColComboBox.Text = InitializeCurCol();
        }

        /// <summary>
        /// OptionInitializeComponent をコールし、
        /// オプション画面の表示時に、
        /// 現在の背景色もしくは背景画像情報をオプション画面に反映するメソッド
        /// </summary>
	private void InitializeBgColImg()
	{
	    // A null imgForm means colour mode. That is the only state the main form keeps for
	    // choosing between colour and image.
	    if (this.mainForm.imgForm == null) // 現在、背景色が設定されている場合
	    {
		this.BgcolRadioButton.Checked = true; // ラジオボタン切り替え
		this.bgColor = this.mainForm.TBox.BackColor;
		this.NowColPictureBox.BackColor = this.bgColor;                
	    }
	    // 現在の背景画像が設定されている場合
	    else 
	    {
		this.BgimgRadioButton.Checked = true; // ラジオボタンの切り替え
		this.BgimgPictureBox.Image = this.mainForm.imgForm.PictureBox1.Image; // 背景画像を現在のものに

		if (this.mainForm.imgForm.PictureBox1.SizeMode 
		    == PictureBoxSizeMode.StretchImage)
		{
		    this.StretchimgCheckBox.Checked = true;
		}
		// Image transparency is read back only when Bg exists, because Bg is created only for a
		// nonzero image transparency. Otherwise the box stays at 0.
		if (this.mainForm.imgForm.Bg != null)
		{
		    this.OpacityimgNumericUpDown.Value =
			100 - (decimal)this.mainForm.imgForm.Opacity * 100;
		}
	    }
	    // Called directly because the radio button may already be in the right state, in which
	    // case CheckedChanged would not fire.
	    CheckedChange(); // 背景色か背景画像によって，各部の使用の可否を制御する。
	}

	/// <summary>
	/// 背景色か背景画像によって，
	/// 各部の使用の可否を制御するイベントハンドラ
	/// </summary>
	/// <param name="sender">背景色のラジオボタン</param>
	/// <param name="e">イベントデータ</param>
	private void BgcolRadioButton_CheckedChange(Object sender, EventArgs e)
	{
	    // This handler is attached only to BgcolRadioButton. It still covers both buttons, since
	    // they toggle each other.
	    CheckedChange(); // 背景色か背景画像によって，各部の使用の可否を制御する。
	}

	/// <summary>
	/// BgcolRadioButton_CheckedChange　をコールし、
	/// 背景色か背景画像によって，
	/// 各部の使用の可否を制御するメソッド
	/// </summary>
	private void CheckedChange()
	{
	    // 背景色を設定する場合
	    if (this.BgcolRadioButton.Checked == true) 
	    {
		// コントロールを使用不可にする
		this.BgimgLabel.Enabled = false;
		this.BgimgPictureBox.Enabled = false;
		this.BgimgChangeButton.Enabled = false;
		this.OpacityimgLabel.Enabled = false;
		this.OpacityimgNumericUpDown.Enabled = false;
		this.StretchimgCheckBox.Enabled = false;
	    }
	    else // 背景画像を設定する場合、コントロールを使用可能にする
	    {
		this.BgimgLabel.Enabled = true;
		this.BgimgPictureBox.Enabled = true;
		this.BgimgChangeButton.Enabled = true;
		this.OpacityimgLabel.Enabled = true;
		this.OpacityimgNumericUpDown.Enabled = true;
		this.StretchimgCheckBox.Enabled = true;
	    }

	    if (this.BgcolRadioButton.Checked == true) 
	    {
		this.NowColLabel.Enabled = true;
		this.NowColPictureBox.Enabled = true;
		this.ColChangeButton.Enabled = true;
	    }
	    else 
	    {
		this.NowColLabel.Enabled = false;
		this.NowColPictureBox.Enabled = false;
		this.ColChangeButton.Enabled = false;
	    }
	}

        /// <summary>
        /// SetBgColImg　をコールし、
        /// SetOption をコールし、
        /// 背景色に対応するメソッド
        /// </summary>
        /// <param name="sender">背景色を変更するボタン</param>
        /// <param name="e">イベントデータ</param>
	private void ColChangeButton_Click(object sender, EventArgs e)
	{
	    DialogResult colorDialogResult = colorDialog1.ShowDialog();

	    if (colorDialogResult == DialogResult.OK)
	    {
		// 選択された色を取得する
		this.bgColor = this.colorDialog1.Color;
		this.NowColPictureBox.BackColor = this.bgColor;
	    }
	}

        /// <summary>
        /// SetBgColImg　をコールし、
        /// SetOption をコールし、
        /// 背景画像に対応するメソッド
        /// </summary>
        /// <param name="sender">背景画像を変更するボタン</param>
        /// <param name="e">イベントデータ</param>
	private void BgimgChangeButton_Click(Object sender, EventArgs e)
	{
	    DialogResult imgDialogResult = openFileDialog1.ShowDialog();

	    if (imgDialogResult == DialogResult.OK)
	    {
		// The Bitmap is built from the file path. When image mode is active it becomes the image
		// shown in the new image form. A file that is not an image changes nothing.
		Image oldImg = this.BgimgPictureBox.Image;
		try
		{
		    this.BgimgPictureBox.Image 
			= new Bitmap(openFileDialog1.FileName);
		}
		catch (ArgumentException)
		{
		    MessageBox.Show("画像ファイルを開けません。", this.Text);
		    return;
		}
		// The image picked before is released, unless the image form shows it.
		if (oldImg != null && (this.mainForm.imgForm == null
				       || oldImg != this.mainForm.imgForm.PictureBox1.Image))
		{
		    oldImg.Dispose();
		}

		// The path is stored right away, even if the dialog is later cancelled.
		this.mainForm.ImgFilePath = openFileDialog1.FileName;
	    }
	}

        /// <summary>
        /// SetBgColImg をコールし、
        /// 背景画像が設定された画像フォームを生成するメソッド
        /// </summary>
	public void SetImgForm()
        {
            // The cursor colour choice picks a key colour. The text box is painted with it and it
            // becomes the TransparencyKey, so the text area shows the image form behind it. The
            // key colours differ from the names shown on purpose, and InitializeCurCol maps them
            // back, so both tables must change together.
            Color col = ChangeCurCol();
            this.mainForm.TBox.BackColor = col;
            this.mainForm.TransparencyKey = col;

            // The new form is set up completely before the previous imgForm is closed.
            ImgForm iForm = new ImgForm(this.mainForm);
	    iForm.PictureBox1.Image = this.BgimgPictureBox.Image;

            iForm.AddOwnedForm(this.mainForm); // メインフォームをオーナーに指定
            // The 2-pixel height cut here and the 2-pixel downward offset below work together: the
            // image sits 2 pixels lower and ends at the main form's bottom edge.
            iForm.Size = this.mainForm.Size - new Size(0, 2); // メインフォームと高さを合わせる
            if (this.mainForm.imgForm != null) // 前の画像フォームがあった場合，それを閉じる
	    {
                // The old form closes while mainForm is already owned by iForm, so closing it does
                // not close the main form. Its image is released too, unless iForm shows it.
                Image oldImg = this.mainForm.imgForm.PictureBox1.Image;
                this.mainForm.imgForm.Close();
                if (oldImg != iForm.PictureBox1.Image)
                {
                    oldImg.Dispose();
                }
	    }
            if (this.StretchimgCheckBox.Checked == true) // 領域にサイズを合わせるの場合
            {
                iForm.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            // The Location is set after Show, because Show can reposition the form.
            iForm.Show();

            // 背景画像フォームの左隅をメインフォームの下迄に移動
	    iForm.Location = this.mainForm.Location + new Size(0, 2);

            this.mainForm.imgForm = iForm;

            if (this.mainForm.XpFlag == true) // OSがXPの場合
	    {
                // 背景画像フォームの親ダミーフォームの生成，表示
                if (this.mainForm.Dmm != null) // ダミーフォームがあればいったん閉じる
		{
		    this.mainForm.Dmm.Close();
		}
		// A fresh Dmm is created every time, because the old one owned the image form that was
		// just closed.
		this.mainForm.Dmm = new Dummy(); // ダミーフォームを生成
		this.mainForm.Dmm.AddOwnedForm(this.mainForm.imgForm); // 親に画像フォーム指定
		this.mainForm.Dmm.Show(); // ダミーフォームを表示
	    }
	}

        /// <summary>
        /// SetOption をコールし、
        /// 透明度を設定するメソッド
        /// </summary>
	private void SetOpacity()
	{
	    this.mainForm.Opacity 
		= 1 - (double)this.OpacityNumericUpDown.Value * 0.01;
	    // 背景画像フォームが存在しているとき
	    if (this.mainForm.imgForm != null) 
	    {
		this.mainForm.imgForm.Opacity = this.mainForm.Opacity;

		if (this.mainForm.imgForm.Bg != null) // BGフォームが存在しているとき
		{
		    this.mainForm.imgForm.Owner = null;
		    this.mainForm.imgForm.Bg.Close();
		}
	    }
	}

	public void SetTopMost()
	{
            // 背景画像フォーム、BGフォームの TopMost を制御する
	    if (this.mainForm.imgForm != null)
	    {
		this.mainForm.imgForm.TopMost = this.mainForm.TopMost;
		if (this.mainForm.imgForm.Bg != null)
		{
		    this.mainForm.imgForm.Bg.TopMost = this.mainForm.TopMost;
		}
	    }
	}

        /// <summary>
        /// SetOption をコールし、
        /// 文字色を取得するメソッド
        /// </summary>
        /// <param name="sender">文字色を変更するボタン</param>
        /// <param name="e">イベントデータ</param>
	private void CharColChangeButton_Click(object sender, EventArgs e)
	{
	    DialogResult colorDialogResult = colorDialog1.ShowDialog();

	    if (colorDialogResult == DialogResult.OK)
	    {
		// 選択された色を取得する
		this.CharColPictureBox.BackColor = this.colorDialog1.Color;
	    }
	}



        /// <summary>
        /// SetImgForm をコールし、
        /// 指定のカーソル色を取得するメソッド
        /// </summary>
        /// <returns>指定のカーソル色</returns>
	private Color ChangeCurCol()
	{
	    if (this.CurColComboBox.Text == "青")
	    {
		return Color.Chartreuse;
	    }
	    else if (this.CurColComboBox.Text == "赤")
	    {
		return Color.SpringGreen;
	    }
	    else if (this.CurColComboBox.Text == "緑")
	    {
		return Color.Indigo;
	    }
	    else 
	    {
		return Color.PowderBlue;
	    }
	}

        /// <summary>
        /// OptionInitializeComponent をコールし、
        /// 現在の各種設定情報をオプション画面に反映するメソッド
        /// </summary>
        /// <returns>カーソル色</returns>
        private String InitializeCurCol()
        {
	    // Reads the key colour back into a combo entry. Any other back colour, including in colour
	    // mode, maps to the default entry.
	    if (this.mainForm.TBox.BackColor == Color.Chartreuse) 
	    {
		return "青";
	    }
	    else if (this.mainForm.TBox.BackColor == Color.SpringGreen) 
	    {
		return "赤";
	    }
	    else if (this.mainForm.TBox.BackColor == Color.Indigo) 
	    {
		return "緑";
	    }
	    else //  PowderBlue の場合
	    {
		return "黒";
	    }
        }
      
	#endregion

    }
}

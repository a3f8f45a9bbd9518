/*
 * Tests the main form and its options dialog the way a user would. A fresh Form1 is shown for each
 * test, and UseOption opens the dialog through the menu, changes its controls through reflection,
 * and presses one of its buttons. The tests then check the form's opacity and colours, the image
 * form, the Bg form, the owner chain and the saved settings. Parallel runs are turned off because
 * every test shares Application.OpenForms and one settings store.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace memoWI.Tests
{
    /// <summary>
    /// メインフォームとオプション画面の各機能のテスト。
    /// オプション画面はメニューから開き、利用者の入力は画面の各部を直接設定して代える。
    /// </summary>
    public class Form1Tests : IDisposable
    {
	// Mono はユーザー設定をこのフォルダの下に保存する
	private static readonly string SettingsHome = Path.Combine(Path.GetTempPath(), "memoWI.Tests");

	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own shown main form.
	/// </summary>
	private readonly Form1 form;

	static Form1Tests()
	{
	    // Set in the static constructor so it is in place before any Form1 loads or saves
	    // settings, which keeps saved values inside the temporary folder.
	    Environment.SetEnvironmentVariable("XDG_DATA_HOME", SettingsHome);
	}

	public Form1Tests()
	{
	    form = new Form1();
	    form.Show();
	    // DoEvents lets the Shown event run, and Form1_Shown restores any saved background image
	    // there.
	    Application.DoEvents();
	}

	public void Dispose()
	{
	    // Copied with ToArray because closing a form removes it from OpenForms while the loop is
	    // running.
	    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
	    {
		open.Close();
	    }
	    // 保存された設定を残さない
	    if (Directory.Exists(SettingsHome))
	    {
		Directory.Delete(SettingsHome, true);
	    }
	    // Drops the values that FormClosing wrote into memory, so the next test reads from the
	    // store that was just deleted.
	    Settings().Reload();
	}

	private static T Field<T>(object owner, string name)
	{
	    // Reads an instance field by name, public or not; a wrong name makes GetField return null,
	    // and the call then throws.
	    return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
		.GetValue(owner);
	}

	/// <summary>
	/// メニューからオプション画面を開き、input で入力してから button を押す。
	/// </summary>
	private void UseOption(string button, Action<Option> input)
	{
	    // PerformClick on the menu item blocks inside ShowDialog until the dialog closes. This
	    // UI-thread timer ticks inside that modal loop, finds the dialog, and stops itself first
	    // so it fires only once. The named button must close the dialog, or the test never
	    // returns.
	    using (Timer timer = new Timer { Interval = 50 })
	    {
		timer.Tick += delegate
		{
		    Option option = Application.OpenForms.OfType<Option>().FirstOrDefault();
		    if (option != null)
		    {
			timer.Stop();
			input(option);
			Field<Button>(option, button).PerformClick();
		    }
		};
		timer.Start();
		Field<ToolStripMenuItem>(form, "OptionToolStripMenuItem").PerformClick();
	    }
	}

	private void ChooseImage(Option option, decimal imgTransparency)
	{
	    // Selects image mode with a blank 20x10 bitmap and the given image transparency in
	    // percent.
	    Field<RadioButton>(option, "BgimgRadioButton").Checked = true;
	    option.ImgBox.Image = new Bitmap(20, 10);
	    Field<NumericUpDown>(option, "OpacityimgNumericUpDown").Value = imgTransparency;
	}

	[Fact]
	public void Start_ShowsTextBoxThatTakesText()
	{
	    Assert.Same(form, form.TBox.Parent);
	    Assert.Equal(DockStyle.Fill, form.TBox.Dock);
	    form.TBox.Focus();
	    form.TBox.AppendText("一行目\r\n二行目");
	    Assert.Equal(new[] { "一行目", "二行目" }, form.TBox.Lines);
	}

	[Fact]
	public void Option_ShowsCurrentSettings_AndCancelChangesNothing()
	{
	    // OK applies and saves these values, so the next dialog must show them when it opens.
	    UseOption("OkButton", option =>
	    {
		Field<NumericUpDown>(option, "OpacityNumericUpDown").Value = 30;
		Field<PictureBox>(option, "CharColPictureBox").BackColor = Color.Red;
		option.GetType().GetField("bgColor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(option, Color.Navy);
	    });
	    // Cancel must throw away the changes made here, so the form keeps the values from the
	    // first OK.
	    UseOption("Cancelbutton", option =>
	    {
		Assert.Equal(30, Field<NumericUpDown>(option, "OpacityNumericUpDown").Value);
		Assert.Equal(Color.Red, Field<PictureBox>(option, "CharColPictureBox").BackColor);
		Assert.True(Field<RadioButton>(option, "BgcolRadioButton").Checked);
		Assert.Equal(Color.Navy, Field<PictureBox>(option, "NowColPictureBox").BackColor);
		Assert.False(option.ImgBox.Enabled);
		Field<NumericUpDown>(option, "OpacityNumericUpDown").Value = 50;
		Field<PictureBox>(option, "CharColPictureBox").BackColor = Color.Blue;
		ChooseImage(option, 40);
	    });
	    // A transparency of 30 gives an opacity of 1 - 30/100 = 0.7.
	    Assert.Equal(0.7, form.Opacity, 3);
	    Assert.Equal(Color.Red, form.TBox.ForeColor);
	    Assert.Equal(Color.Navy, form.TBox.BackColor);
	    Assert.Null(form.imgForm);

	    // Captured so that the next dialog can be checked to show this same Image instance.
	    Image image = null;
	    UseOption("OkButton", option =>
	    {
		Field<NumericUpDown>(option, "OpacityNumericUpDown").Value = 0;
		ChooseImage(option, 40);
		image = option.ImgBox.Image;
		option.StretchCheck.Checked = true;
		Field<ComboBox>(option, "CurColComboBox").Text = "赤";
	    });
	    UseOption("Cancelbutton", option =>
	    {
		Assert.Equal(0, Field<NumericUpDown>(option, "OpacityNumericUpDown").Value);
		Assert.True(Field<RadioButton>(option, "BgimgRadioButton").Checked);
		Assert.Same(image, option.ImgBox.Image);
		Assert.True(option.StretchCheck.Checked);
		Assert.Equal(40, Field<NumericUpDown>(option, "OpacityimgNumericUpDown").Value);
		Assert.Equal("赤", Field<ComboBox>(option, "CurColComboBox").Text);
		Assert.False(Field<PictureBox>(option, "NowColPictureBox").Enabled);
	    });
	}

	[Fact]
	public void FormTransparency_SetsAndClearsOpacity()
	{
	    UseOption("OkButton", option => Field<NumericUpDown>(option, "OpacityNumericUpDown").Value = 30);
	    Assert.Equal(0.7, form.Opacity, 3);
	    // A transparency of 0 makes the form fully opaque again.
	    UseOption("OkButton", option => Field<NumericUpDown>(option, "OpacityNumericUpDown").Value = 0);
	    Assert.Equal(1, form.Opacity);
	}

	[Fact]
	public void TextColour_SetsForeColor()
	{
	    UseOption("OkButton", option => Field<PictureBox>(option, "CharColPictureBox").BackColor = Color.Red);
	    Assert.Equal(Color.Red, form.TBox.ForeColor);
	}

	[Fact]
	public void BackgroundColour_ClosesImageFormAndBg()
	{
	    // Image transparency 40 creates a Bg form too, so switching to colour mode must dispose
	    // both forms.
	    UseOption("OkButton", option => ChooseImage(option, 40));
	    ImgForm imgForm = form.imgForm;
	    Background bg = imgForm.Bg;

	    UseOption("OkButton", option =>
	    {
		Field<RadioButton>(option, "BgcolRadioButton").Checked = true;
		option.GetType().GetField("bgColor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(option, Color.Navy);
	    });
	    Assert.Equal(Color.Navy, form.TBox.BackColor);
	    Assert.Null(form.imgForm);
	    Assert.True(imgForm.IsDisposed);
	    Assert.True(bg.IsDisposed);
	    // Colour mode clears the owner that image mode had set on the main form, and the main form
	    // stays visible.
	    Assert.Null(form.Owner);
	    Assert.True(form.Visible);
	}

	[Fact]
	public void BackgroundImage_StandsBehindMainWindow()
	{
	    Color window = form.TBox.BackColor;
	    // Choosing image mode with no image leaves the form in colour mode with its old
	    // background.
	    UseOption("OkButton", option => Field<RadioButton>(option, "BgimgRadioButton").Checked = true);
	    Assert.Null(form.imgForm);
	    Assert.Equal(window, form.TBox.BackColor);

	    Image image = null;
	    UseOption("OkButton", option =>
	    {
		ChooseImage(option, 0);
		image = option.ImgBox.Image;
	    });
	    ImgForm imgForm = form.imgForm;
	    Assert.True(imgForm.Visible);
	    Assert.Same(image, imgForm.PictureBox1.Image);
	    Assert.Equal(PictureBoxSizeMode.Normal, imgForm.PictureBox1.SizeMode);
	    Assert.Null(imgForm.Bg);
	    Assert.Same(imgForm, form.Owner);
	    // With the default cursor colour the text box background equals TransparencyKey, so the
	    // text area lets the image form behind it show through.
	    Assert.Equal(Color.PowderBlue, form.TBox.BackColor);
	    Assert.Equal(Color.PowderBlue, form.TransparencyKey);
	    // The image form sits 2 pixels lower and is 2 pixels shorter, as in Form1_MoveResize. For
	    // example, a form at (100, 100) sized 384x400 gives (100, 102) sized 384x398.
	    Assert.Equal(new Rectangle(form.Location + new Size(0, 2), form.Size - new Size(0, 2)), imgForm.Bounds);

	    form.Location += new Size(30, 40);
	    form.Size += new Size(50, 20);
	    Application.DoEvents();
	    Assert.Equal(new Rectangle(form.Location + new Size(0, 2), form.Size - new Size(0, 2)), imgForm.Bounds);

	    // Changing stretch replaces the image form with a new one that has the same image.
	    UseOption("OkButton", option => option.StretchCheck.Checked = true);
	    Assert.True(imgForm.IsDisposed);
	    Assert.Equal(PictureBoxSizeMode.StretchImage, form.imgForm.PictureBox1.SizeMode);
	    Assert.Same(image, form.imgForm.PictureBox1.Image);
	}

	[Fact]
	public void ImageTransparency_MakesBg_UntilFormTransparencyIsSet()
	{
	    UseOption("OkButton", option => ChooseImage(option, 40));
	    ImgForm imgForm = form.imgForm;
	    Background bg = imgForm.Bg;
	    Assert.True(bg.Visible);
	    Assert.Same(bg, imgForm.Owner);
	    // Image transparency 40 gives the image form an opacity of 0.6, with the Bg form owning it
	    // and covering the same bounds.
	    Assert.Equal(0.6, imgForm.Opacity, 3);
	    Assert.Equal(imgForm.Bounds, bg.Bounds);

	    form.Location += new Size(30, 40);
	    Application.DoEvents();
	    Assert.Equal(imgForm.Bounds, bg.Bounds);

	    // Once the form transparency is set, the Bg form is closed and the image form takes the
	    // form's opacity of 0.7.
	    UseOption("OkButton", option => Field<NumericUpDown>(option, "OpacityNumericUpDown").Value = 30);
	    Assert.Null(form.imgForm.Bg);
	    Assert.True(bg.IsDisposed);
	    Assert.False(form.imgForm.IsDisposed);
	    Assert.Equal(0.7, form.imgForm.Opacity, 3);
	}

	[Fact]
	public void CursorColour_GivesKeyColour_AndIsReadBack()
	{
	    // Each cursor colour name and the key colour it must give. Reopening the dialog must show
	    // the same name again.
	    var keys = new[] { Tuple.Create("黒", Color.PowderBlue), Tuple.Create("赤", Color.SpringGreen),
		Tuple.Create("緑", Color.Indigo), Tuple.Create("青", Color.Chartreuse) };
	    foreach (var key in keys)
	    {
		UseOption("OkButton", option =>
		{
		    ChooseImage(option, 0);
		    Field<ComboBox>(option, "CurColComboBox").Text = key.Item1;
		});
		Assert.Equal(key.Item2, form.TBox.BackColor);
		Assert.Equal(key.Item2, form.TransparencyKey);
		UseOption("Cancelbutton", option => Assert.Equal(key.Item1, Field<ComboBox>(option, "CurColComboBox").Text));
	    }
	}

	[Fact]
	public void WindowsXp_DummyOwnsTheChain()
	{
	    // Forcing the XP path puts the Dummy form at the top of the owner chain Dummy, Bg, image
	    // form, main form.
	    form.XpFlag = true;
	    UseOption("OkButton", option => ChooseImage(option, 40));
	    Dummy dmm = form.Dmm;
	    Assert.True(dmm.Visible);
	    Assert.Same(dmm, form.imgForm.Bg.Owner);
	    Assert.Same(form.imgForm.Bg, form.imgForm.Owner);
	    Assert.Same(form.imgForm, form.Owner);

	    UseOption("OkButton", option => Field<RadioButton>(option, "BgcolRadioButton").Checked = true);
	    Assert.Null(form.Dmm);
	    Assert.True(dmm.IsDisposed);
	    Assert.True(form.Visible);
	}

	[Fact]
	public void AlwaysOnTop_IsCarriedToImageFormAndBg()
	{
	    UseOption("OkButton", option => ChooseImage(option, 40));
	    ToolStripMenuItem item = Field<ToolStripMenuItem>(form, "TopMostToolStripMenuItem");

	    // Each click toggles the checked state, and the TopMost handler copies it to the image
	    // form and the Bg form.
	    item.PerformClick();
	    Assert.True(item.Checked);
	    Assert.True(form.TopMost && form.imgForm.TopMost && form.imgForm.Bg.TopMost);

	    item.PerformClick();
	    Assert.False(item.Checked);
	    Assert.False(form.TopMost || form.imgForm.TopMost || form.imgForm.Bg.TopMost);
	}

	private static ApplicationSettingsBase Settings()
	{
	    // Finds the settings type by name and reads its static Default property.
	    return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("memoWI.Properties.Settings")
		.GetProperty("Default").GetValue(null);
	}

	/// <summary>
	/// 背景画像を選んでメインフォームを閉じ、保存された設定を読み直して新しいメインフォームを表示する。
	/// </summary>
	private Form1 Restart(string path, bool stretch, Action beforeStart)
	{
	    // Writes a real file so that File.Exists succeeds when the new form is shown.
	    using (Bitmap bitmap = new Bitmap(20, 10))
	    {
		bitmap.Save(path);
	    }
	    UseOption("OkButton", option =>
	    {
		ChooseImage(option, 0);
		option.ImgBox.Image = new Bitmap(path);
		option.StretchCheck.Checked = stretch;
		// Set directly, because FormClosing saves this property, not the image in the dialog.
		form.ImgFilePath = path; // 背景画像を変更ボタンで選んだ場合と同じ
	    });
	    // Closing saves the path and stretch flag, and Reload then reads those saved values back.
	    form.Close();
	    Settings().Reload();
	    // Runs before the new form exists, so it can change the file that Form1_Shown checks.
	    beforeStart();
	    Form1 next = new Form1();
	    next.Show();
	    Application.DoEvents();
	    return next;
	}

	[Fact]
	public void SavedImage_ComesBackAfterRestart()
	{
	    // GetTempFileName creates an empty file, which Restart then overwrites with the bitmap.
	    string path = Path.GetTempFileName();
	    try
	    {
		Form1 next = Restart(path, true, delegate { });
		Assert.Equal(new Size(20, 10), next.imgForm.PictureBox1.Image.Size);
		Assert.Equal(PictureBoxSizeMode.StretchImage, next.imgForm.PictureBox1.SizeMode);
		Assert.Same(next.imgForm, next.Owner);
		Assert.Equal(path, next.ImgFilePath);
	    }
	    finally
	    {
		File.Delete(path);
	    }
	}

	[Fact]
	public void SavedImageWhoseFileIsGone_StartsInColourMode()
	{
	    string path = Path.GetTempFileName();
	    // With the file deleted, File.Exists fails in Form1_Shown, so the form stays in colour
	    // mode with the default window colour.
	    Form1 next = Restart(path, false, () => File.Delete(path));
	    Assert.Null(next.imgForm);
	    Assert.Equal(SystemColors.Window, next.TBox.BackColor);
	}
    }
}

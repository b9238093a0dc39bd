/*
 * Shows a small dialog for picking the language from a two-entry drop-down list. The constructor
 * loads the saved settings, selects the stored language index and puts translated captions on the
 * controls. OK stores the chosen index and saves the settings file. Cancel or Escape closes the
 * dialog without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Timer
{
  public class FormSettingsPCSoftware : Form
  {
    private IContainer components;
    private Label labelLanguage;
    private ComboBox comboLanguage;
    private Button buttonOk;
    private Button buttonCancel;

    public FormSettingsPCSoftware()
    {
      z8eIqhwlhGd8T1kqvt.YyfcvaLl3CtsLZruqw.SLV0fFIsptsZtjvFft17();
      InitializeComponent();
      SettingFile.Load();
      // Settings.Language is used directly as the combo index, so after SettingFile.Load() it must
      // be 0, 1 or -1. Any other value makes SelectedIndex throw.
      this.comboLanguage.SelectedIndex = Settings.Language;
      DisplayTrans();
      this.KeyPreview = true;
    }

    private void OnCloseClick(object e, EventArgs ea)
    {
      this.Dispose();
    }

    private void OnOkClick(object e, EventArgs ea)
    {
      // Stored before SettingFile.Save() so the saved file holds the new choice.
      Settings.Language = this.comboLanguage.SelectedIndex;
      SettingFile.Save();
      this.Dispose();
    }

    private void DisplayTrans()
    {
      Language language = Language.Instance();
      // Captions come from the shared Language resource manager in its current culture and replace
      // the texts set in InitializeComponent.
      this.Text = language.GetResourceManager().GetString(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(13852), language.GetCulture());
      this.labelLanguage.Text = language.GetResourceManager().GetString(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(13898), language.GetCulture());
      this.buttonOk.Text = language.GetResourceManager().GetString(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(2728), language.GetCulture());
      this.buttonCancel.Text = language.GetResourceManager().GetString(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(428), language.GetCulture());
    }

    private void OnFormKeyPress(object e, KeyPressEventArgs ea)
    {
      // This is seen even while the combo box has focus, because the constructor sets KeyPreview.
      if (ea.KeyChar == 27) // Escape
        this.Dispose();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      if (KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aem(224))
      {
        this.labelLanguage = new Label();
        this.comboLanguage = new ComboBox();
        this.buttonOk = new Button();
        this.buttonCancel = new Button();
        this.SuspendLayout();

        this.labelLanguage.AutoSize = true;
        this.labelLanguage.Location = new Point(13, 36);
        this.labelLanguage.Name = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(13924);
        this.labelLanguage.Size = new Size(55, 13);
        this.labelLanguage.TabIndex = 0;
        this.labelLanguage.Text = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(13954);

        this.comboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboLanguage.FormattingEnabled = true;
        this.comboLanguage.Items.AddRange(new object[2]
        {
          (object) KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(13974),
          (object) KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(13990)
        });
        this.comboLanguage.Location = new Point(16, 62);
        this.comboLanguage.Name = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(14008);
        this.comboLanguage.Size = new Size(121, 21);
        this.comboLanguage.TabIndex = 1;

        this.buttonOk.Location = new Point(124, 235);
        this.buttonOk.Name = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(5374);
        this.buttonOk.Size = new Size(75, 23);
        this.buttonOk.TabIndex = 2;
        this.buttonOk.Text = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(14044);
        this.buttonOk.UseVisualStyleBackColor = true;
        this.buttonOk.Click += new EventHandler(this.OnOkClick);

        this.buttonCancel.Location = new Point(205, 235);
        this.buttonCancel.Name = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(264);
        this.buttonCancel.Size = new Size(75, 23);
        this.buttonCancel.TabIndex = 3;
        this.buttonCancel.Text = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(14052);
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new EventHandler(this.OnCloseClick);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(292, 270);
        this.Controls.Add((Control) this.buttonCancel);
        this.Controls.Add((Control) this.buttonOk);
        this.Controls.Add((Control) this.comboLanguage);
        this.Controls.Add((Control) this.labelLanguage);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(14068);
        this.ShowIcon = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(14116);
        this.KeyPress += new KeyPressEventHandler(this.OnFormKeyPress);
        this.ResumeLayout(false);
        this.PerformLayout();
      }
    }
  }
}

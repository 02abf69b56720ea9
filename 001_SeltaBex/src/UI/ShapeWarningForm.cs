/*
 * Shows a modal warning dialog in one of two modes, fed by the ShowWarning and ShowExportWarning
 * events of the SlideControl.ShapeWarnings object it is given. Export mode offers Yes and No,
 * where No calls KillCourseBuilder; plain mode offers only OK. Each mode shows its own checkbox,
 * which clears the matching show flag on that same ShapeWarnings object. Calls from other threads
 * are marshalled to the thread that created the form, and closes not started by the user are
 * cancelled, so the form is hidden and reused rather than closed.
 */
extern alias PresentationFramework;

using Alchemy.Localization;
using MetadataExtractor;
using SeltaBex.Builder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#pragma warning disable 436
namespace SeltaBex.UI
{
  internal class ShapeWarningForm : Form
  {
    CourseBuilder _cBuilder;
    SlideControl.ShapeWarnings _sWarnings;

    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.Label Message;
    internal System.Windows.Forms.Label WantToContinue;
    internal System.Windows.Forms.Button NoButt;
    internal System.Windows.Forms.Button ButtOK;
    internal System.Windows.Forms.Button YesButt;
    internal System.Windows.Forms.CheckBox NoShowCheck;
    internal System.Windows.Forms.CheckBox NoShowExport;

    /// <summary>
    /// Sets both cultures on the calling thread as a whole, not only for this form, before the
    /// controls are built and localized.
    /// </summary>
    internal ShapeWarningForm(CourseBuilder cBuilder, SlideControl.ShapeWarnings sWarnings, System.Globalization.CultureInfo uIlocale)
    {
      _cBuilder = cBuilder;
      _sWarnings = sWarnings;

      System.Threading.Thread.CurrentThread.CurrentCulture = uIlocale;
      System.Threading.Thread.CurrentThread.CurrentUICulture = uIlocale;
      InitializeComponent();
      RegisterHandlers();
      Localize();
      // The window handle is created here on the creating thread so InvokeRequired works for callers on other threads.
      var handle = this.Handle;

      // Subscribed only after the handle exists, so a warning raised at once from another thread
      // can already be marshalled.
      sWarnings.ShowExportWarning += ShowExportWarning;
      sWarnings.ShowWarning += ShowWarning;
    }

    private void RegisterHandlers()
    {
      NoButt.Click += NoButt_Click;
      ButtOK.Click += ButtOK_Click;
      YesButt.Click += YesButt_Click;
      // Reactivates the form whenever it loses focus.
      this.LostFocus += FocusLost;
      NoShowExport.CheckedChanged += NoShowExportChanged;
      NoShowCheck.CheckedChanged += NoShowChanged;
    }

    private void NoShowChanged(object sender, EventArgs e)
    {
      // The flag is the inverse of the box: checked means the shape warnings stop.
      _sWarnings.ShowShapeWarnings = !NoShowCheck.Checked;
    }

    private void NoShowExportChanged(object sender, EventArgs e)
    {
      _sWarnings.ShowExportWarnings = !NoShowExport.Checked;
    }

    private void FocusLost(object sender, EventArgs e)
    {
      this.Activate();
    }

    private void Localize()
    {
      NoButt.Text = Translations.GetText("No");
      YesButt.Text = Translations.GetText("Yes");
      ButtOK.Text = Translations.GetText("OK");
      WantToContinue.Text = Translations.GetText("WantToContinue");
      NoShowCheck.Text = Translations.GetText("SlideWarnings");
      // Both checkboxes use the same translation key.
      NoShowExport.Text = Translations.GetText("SlideWarnings");
      this.Text = Translations.GetText("Warning");
    }

    private void YesButt_Click(object sender, EventArgs e)
    {
      this.Hide();
    }

    private void ButtOK_Click(object sender, EventArgs e)
    {
      this.Hide();
    }

    private void NoButt_Click(object sender, EventArgs e)
    {
      // Only No stops the course builder; Yes and OK just hide the form, which ends ShowDialog.
      _cBuilder.KillCourseBuilder();
      this.Hide();
    }

    /// <summary>
    /// A user close (for example the title-bar button) goes ahead; any other reason, such as an
    /// application exit call, is cancelled.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {            
      base.OnFormClosing(e);

      if (e.CloseReason == CloseReason.UserClosing)
      {        
        return;
      }
      else
        e.Cancel = true;
    }

    //This method can be invoked from the export thread, so we need to perform it 
    //using Invoke
    private delegate void ShowWarningDel(string message);

    /// <summary>
    /// Invoke is synchronous and ShowDialog is modal, so a calling export thread waits here until
    /// the user answers.
    /// </summary>
    internal void ShowExportWarning(string message)
    {      
      if (InvokeRequired)
      {
        var d = new ShowWarningDel(ShowExportWarning);
        this.Invoke(d, new object[] { message });
        return;
      }

      Message.Text = message;

      // ButtOK and NoButt share one position, as do the two checkboxes, so these visibility flags
      // decide which of each pair appears.
      ButtOK.Visible = false;
      NoButt.Visible = true;
      YesButt.Visible = true;
      WantToContinue.Visible = true;
      NoShowCheck.Visible = false;
      NoShowExport.Visible = true;
      this.TopMost = true;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;      
      this.ShowDialog();

      this.BringToFront();
    }

    //This method can be invoked from the export thread, so we need to perform it 
    //using Invoke
    internal void ShowWarning(string message)
    {
      // Same marshalling as ShowExportWarning, but the dialog shows only OK and the shape-warning
      // checkbox.
      if (InvokeRequired)
      {
        var d = new ShowWarningDel(ShowWarning);
        this.Invoke(d, new object[] { message });
        return;
      }

      Message.Text = message;
      ButtOK.Visible = true;
      NoButt.Visible = false;
      YesButt.Visible = false;
      WantToContinue.Visible = false;
      NoShowCheck.Visible = true;
      NoShowExport.Visible = false;      
      this.TopMost = true;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ShowDialog();

      this.BringToFront();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up all controls; the asterisked texts are replaced by Localize, and Message is replaced
    /// on each show.
    /// </summary>
    private void InitializeComponent()
    {
      this.Message = new System.Windows.Forms.Label();
      this.WantToContinue = new System.Windows.Forms.Label();
      this.NoButt = new System.Windows.Forms.Button();
      this.ButtOK = new System.Windows.Forms.Button();
      this.YesButt = new System.Windows.Forms.Button();
      this.NoShowCheck = new System.Windows.Forms.CheckBox();
      this.NoShowExport = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // Message
      // 
      this.Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Message.Location = new System.Drawing.Point(12, 9);
      this.Message.Name = "Message";
      this.Message.Size = new System.Drawing.Size(387, 47);
      this.Message.TabIndex = 11;
      this.Message.Text = "SeltaBex does not support animations. Once published, this slide will appear as it does now. No animations will play.*";
      // 
      // WantToContinue
      // 
      this.WantToContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WantToContinue.Location = new System.Drawing.Point(12, 60);
      this.WantToContinue.Name = "ExportMessage";
      this.WantToContinue.Size = new System.Drawing.Size(387, 31);
      this.WantToContinue.TabIndex = 10;
      this.WantToContinue.Text = "Do you wish to stop exporting to address this issue now?*";
      // 
      // NoButt
      // 
      this.NoButt.Location = new System.Drawing.Point(327, 107);
      this.NoButt.Name = "NoButt";
      this.NoButt.Size = new System.Drawing.Size(75, 23);
      this.NoButt.TabIndex = 9;
      this.NoButt.Text = "No*";
      this.NoButt.UseVisualStyleBackColor = true;
      // 
      // ButtOK
      // 
      this.ButtOK.Location = new System.Drawing.Point(327, 107);
      this.ButtOK.Name = "ButtOK";
      this.ButtOK.Size = new System.Drawing.Size(75, 23);
      this.ButtOK.TabIndex = 8;
      this.ButtOK.Text = "OK*";
      this.ButtOK.UseVisualStyleBackColor = true;
      // 
      // YesButt
      // 
      this.YesButt.Location = new System.Drawing.Point(246, 107);
      this.YesButt.Name = "YesButt";
      this.YesButt.Size = new System.Drawing.Size(75, 23);
      this.YesButt.TabIndex = 7;
      this.YesButt.Text = "Yes*";
      this.YesButt.UseVisualStyleBackColor = true;
      // 
      // NoShowCheck
      // 
      this.NoShowCheck.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.NoShowCheck.Location = new System.Drawing.Point(15, 107);
      this.NoShowCheck.Name = "NoShowCheck";
      this.NoShowCheck.Size = new System.Drawing.Size(230, 30);
      this.NoShowCheck.TabIndex = 6;
      this.NoShowCheck.Text = "Do not show slide warnings. *";
      this.NoShowCheck.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.NoShowCheck.UseVisualStyleBackColor = true;
      // 
      // NoShowExport
      // 
      this.NoShowExport.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.NoShowExport.Location = new System.Drawing.Point(15, 107);
      this.NoShowExport.Name = "NoShowExport";
      this.NoShowExport.Size = new System.Drawing.Size(230, 30);
      this.NoShowExport.TabIndex = 12;
      this.NoShowExport.Text = "Do not show slide warnings. *";
      this.NoShowExport.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.NoShowExport.UseVisualStyleBackColor = true;
      // 
      // SlideWarning
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(411, 144);
      this.Controls.Add(this.Message);
      this.Controls.Add(this.WantToContinue);
      this.Controls.Add(this.ButtOK);
      this.Controls.Add(this.YesButt);
      this.Controls.Add(this.NoButt);
      this.Controls.Add(this.NoShowExport);
      this.Controls.Add(this.NoShowCheck);
      this.Name = "SlideWarning";
      this.Text = "SlideWarning";
      this.ResumeLayout(false);
    }
  }
}

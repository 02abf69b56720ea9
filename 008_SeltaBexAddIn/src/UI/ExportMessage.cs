/*
 * Displays export progress with a label, a progress bar with the current slide title, and a cancel
 * button that asks the add-in's course builder to stop. UpdateProgressBase sets the bar's maximum
 * and UpdateProgress sets its value and the title. Both can be called from another thread and hand
 * themselves to the control's UI thread.
 */
using System;
using System.Windows.Forms;

using Alchemy.Localization;

namespace SeltaBexAddIn.UI {
    internal partial class ExportMessage : UserControl {
        internal ExportMessage() {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the label and button whose designer
            // texts this replaces.
            Localize();

            AddEvents();
        }

        #region initialization

        void Localize() {
            ExportingLabel.Text = Translations.GetText("ExportingCourse");
            CancelButton.Text = Translations.GetText("Cancel");
        }

        void AddEvents() {
            CancelButton.Click += new EventHandler(CancelButton_Click);
        }

        #endregion

        internal void UpdateProgress( int progress, string slideTitle) {
            //this call is thread-safe, otherwise the GUI would freeze while exporting
            if (this.InvokeRequired) {
                ProgressDelegate d = new ProgressDelegate(UpdateProgress);
                // Invoke blocks until the UI thread reruns this method with the same arguments;
                // returning keeps the worker thread off the controls.
                this.Invoke(d, new object[] { progress, slideTitle });
                return;
            }
            // A value outside Minimum..Maximum throws ArgumentOutOfRangeException, e.g. 12 when
            // Maximum is 10, so the base must be set first.
            ProgressBar1.Value = progress;
            ExportSlideTitle.Text = slideTitle;
        }

        internal void UpdateProgressBase( int progressBase ) {
            //this call is thread-safe, otherwise the GUI would freeze while exporting
            if (this.InvokeRequired) {
                BaseDelegate d = new BaseDelegate(UpdateProgressBase);
                this.Invoke(d, new object[] { progressBase });
                return;
            }
            ProgressBar1.Maximum = progressBase;
        }

        void CancelButton_Click(object sender, EventArgs e) {
            Globals.ThisAddIn.Creator.CBuilder.KillCourseBuilder();
        }

        delegate void ProgressDelegate(int progress, string slideTitle);
        delegate void BaseDelegate( int progressBase );
    }
}

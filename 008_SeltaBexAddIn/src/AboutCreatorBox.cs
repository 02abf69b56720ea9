using System.Windows.Forms;
using Alchemy.Localization;
using SeltaBex;

namespace SeltaBexAddIn
{
    /// <summary>
    /// The About button's box: the Creator's name and version. Closing hides it, so the ribbon can
    /// show it again.
    /// </summary>
    internal class AboutCreatorBox : Form
    {
        public AboutCreatorBox()
        {
            Text = Translations.GetText("AboutCreator");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 100);
            var ok = new Button { Text = Translations.GetText("OK"), DialogResult = DialogResult.OK, Location = new System.Drawing.Point(210, 65) };
            // Hides instead of closing, so the same form can be shown again.
            ok.Click += (s, e) => Hide();
            Controls.Add(new Label
            {
                Text = Translations.GetText("AlchemyCreator") + " " + typeof(Creator).Assembly.GetName().Version,
                Location = new System.Drawing.Point(15, 20),
                AutoSize = true
            });
            Controls.Add(ok);
            AcceptButton = ok;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user is turned into Hide. Closing at shutdown or from code still
            // goes through and disposes the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}

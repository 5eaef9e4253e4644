// The library's example: hosts a smiley picker and appends each picked shortcut to a decorated nickname.
using System;
using System.Drawing;
using System.Windows.Forms;
using MSN_Pseudo_Couleur;

namespace NicknameExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The picker comes first: it fills the shortcut list that TextStyle splits text with.
            var picker = new CtrlSelectSmiley();
            var style = new TextStyle();
            style.Decoration.SelectedIndex = args.Length > 0 ? int.Parse(args[0]) : 0;

            var label = new Label { AutoSize = true, Location = new Point(0, picker.Height + 8), Text = style.TexteWithDecoration.ToString() };
            picker.SelectSmiley += (sender, index, preview, shortcut) =>
            {
                style.setTexte(style.ToString() + shortcut);
                label.Text = style.TexteWithDecoration.ToString();
                Console.WriteLine(index + "\t" + shortcut + "\t" + label.Text);
            };

            var form = new Form { Text = "Nickname", ClientSize = new Size(picker.Width, picker.Height + 32) };
            form.Controls.Add(picker);
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}

namespace MSN_Pseudo_Couleur
{
    partial class CtrlSelectSmiley
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSelectSmiley));
            lstSmiley = new System.Windows.Forms.ImageList();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstSmiley
            // 
            lstSmiley.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("lstSmiley.ImageStream")));
            lstSmiley.TransparentColor = System.Drawing.Color.Transparent;
            lstSmiley.Images.SetKeyName(0, ":o");
            lstSmiley.Images.SetKeyName(1, ":)");
            lstSmiley.Images.SetKeyName(2, ":D");
            lstSmiley.Images.SetKeyName(3, ":P");
            lstSmiley.Images.SetKeyName(4, ":S");
            lstSmiley.Images.SetKeyName(5, ":'(");
            lstSmiley.Images.SetKeyName(6, ":$");
            lstSmiley.Images.SetKeyName(7, ":(");
            lstSmiley.Images.SetKeyName(8, "(h)");
            lstSmiley.Images.SetKeyName(9, ":|");
            lstSmiley.Images.SetKeyName(10, ";)");
            lstSmiley.Images.SetKeyName(11, ":-#");
            lstSmiley.Images.SetKeyName(12, "8o|");
            lstSmiley.Images.SetKeyName(13, "8-|");
            lstSmiley.Images.SetKeyName(14, "^o)");
            lstSmiley.Images.SetKeyName(15, ":-*");
            lstSmiley.Images.SetKeyName(16, "(a)");
            lstSmiley.Images.SetKeyName(17, ":@");
            lstSmiley.Images.SetKeyName(18, "(6)");
            lstSmiley.Images.SetKeyName(19, "+o(");
            lstSmiley.Images.SetKeyName(20, ":^)");
            lstSmiley.Images.SetKeyName(21, "*-)");
            lstSmiley.Images.SetKeyName(22, "<:o)");
            lstSmiley.Images.SetKeyName(23, "8-)");
            lstSmiley.Images.SetKeyName(24, "|-)");
            lstSmiley.Images.SetKeyName(25, "(brb)");
            lstSmiley.Images.SetKeyName(26, "(^)");
            lstSmiley.Images.SetKeyName(27, "(c)");
            lstSmiley.Images.SetKeyName(28, "(b)");
            lstSmiley.Images.SetKeyName(29, "(x)");
            lstSmiley.Images.SetKeyName(30, "(Z)");
            lstSmiley.Images.SetKeyName(31, "({)");
            lstSmiley.Images.SetKeyName(32, "(})");
            lstSmiley.Images.SetKeyName(33, "(d)");
            lstSmiley.Images.SetKeyName(34, "(n)");
            lstSmiley.Images.SetKeyName(35, "(y)");
            lstSmiley.Images.SetKeyName(36, "(yn)");
            lstSmiley.Images.SetKeyName(37, "(h5)");
            lstSmiley.Images.SetKeyName(38, "(l)");
            lstSmiley.Images.SetKeyName(39, "(u)");
            lstSmiley.Images.SetKeyName(40, "(k)");
            lstSmiley.Images.SetKeyName(41, "(f)");
            lstSmiley.Images.SetKeyName(42, "(w)");
            lstSmiley.Images.SetKeyName(43, "(g)");
            lstSmiley.Images.SetKeyName(44, "(p)");
            lstSmiley.Images.SetKeyName(45, "(@)");
            lstSmiley.Images.SetKeyName(46, "(&)");
            lstSmiley.Images.SetKeyName(47, ":[");
            lstSmiley.Images.SetKeyName(48, "(tu)");
            lstSmiley.Images.SetKeyName(49, "(bah)");
            lstSmiley.Images.SetKeyName(50, "(nah)");
            lstSmiley.Images.SetKeyName(51, "(~)");
            lstSmiley.Images.SetKeyName(52, "(i)");
            lstSmiley.Images.SetKeyName(53, "(t)");
            lstSmiley.Images.SetKeyName(54, "(o)");
            lstSmiley.Images.SetKeyName(55, "(e)");
            lstSmiley.Images.SetKeyName(56, "(s)");
            lstSmiley.Images.SetKeyName(57, "(*)");
            lstSmiley.Images.SetKeyName(58, "(sn)");
            lstSmiley.Images.SetKeyName(59, "(pl)");
            lstSmiley.Images.SetKeyName(60, "(m)");
            lstSmiley.Images.SetKeyName(61, "(8)");
            lstSmiley.Images.SetKeyName(62, "(pi)");
            lstSmiley.Images.SetKeyName(63, "(so)");
            lstSmiley.Images.SetKeyName(64, "(au)");
            lstSmiley.Images.SetKeyName(65, "(ap)");
            lstSmiley.Images.SetKeyName(66, "(||)");
            lstSmiley.Images.SetKeyName(67, "(um)");
            lstSmiley.Images.SetKeyName(68, "(co)");
            lstSmiley.Images.SetKeyName(69, "(mp)");
            lstSmiley.Images.SetKeyName(70, "(ip)");
            lstSmiley.Images.SetKeyName(71, "(#)");
            lstSmiley.Images.SetKeyName(72, "(r)");
            lstSmiley.Images.SetKeyName(73, "(st)");
            lstSmiley.Images.SetKeyName(74, "(li)");
            lstSmiley.Images.SetKeyName(75, "(mo)");
            lstSmiley.Images.SetKeyName(76, "(ci)");
            lstSmiley.Images.SetKeyName(77, "(%)");
            lstSmiley.Images.SetKeyName(78, "(xx)");
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 21);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = ":)";
            this.pictureBox1.Visible = false;
            // 
            // CtrlSelectSmiley
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Name = "CtrlSelectSmiley";
            this.Size = new System.Drawing.Size(308, 225);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private static System.Windows.Forms.ImageList lstSmiley;
    }
}

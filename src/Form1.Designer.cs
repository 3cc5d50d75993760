using System.Drawing;
using System.Windows.Forms;

namespace SKS_Key {
    partial class Form1 {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            t310key = new PictureBox();
            pB_Kenngruppe = new PictureBox();
            l_kenngruppe = new Label();
            bt_init = new Button();
            gB1 = new GroupBox();
            ((System.ComponentModel.ISupportInitialize)t310key).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pB_Kenngruppe).BeginInit();
            gB1.SuspendLayout();
            SuspendLayout();
            // 
            // t310key
            // 
            t310key.BackgroundImage = (Image)resources.GetObject("t310key.BackgroundImage");
            t310key.BackgroundImageLayout = ImageLayout.Stretch;
            t310key.BorderStyle = BorderStyle.FixedSingle;
            t310key.ErrorImage = null;
            t310key.Location = new Point(3, 115);
            t310key.Name = "t310key";
            t310key.Size = new Size(1114, 491);
            t310key.SizeMode = PictureBoxSizeMode.StretchImage;
            t310key.TabIndex = 0;
            t310key.TabStop = false;
            // 
            // pB_Kenngruppe
            // 
            pB_Kenngruppe.BackColor = Color.White;
            pB_Kenngruppe.BackgroundImageLayout = ImageLayout.None;
            pB_Kenngruppe.BorderStyle = BorderStyle.FixedSingle;
            pB_Kenngruppe.ErrorImage = null;
            pB_Kenngruppe.Location = new Point(528, 35);
            pB_Kenngruppe.Name = "pB_Kenngruppe";
            pB_Kenngruppe.Size = new Size(520, 74);
            pB_Kenngruppe.TabIndex = 3;
            pB_Kenngruppe.TabStop = false;
            pB_Kenngruppe.WaitOnLoad = true;
            // 
            // l_kenngruppe
            // 
            l_kenngruppe.AutoSize = true;
            l_kenngruppe.BackColor = SystemColors.ButtonFace;
            l_kenngruppe.Location = new Point(525, 19);
            l_kenngruppe.Name = "l_kenngruppe";
            l_kenngruppe.Size = new Size(68, 13);
            l_kenngruppe.TabIndex = 4;
            l_kenngruppe.Text = "Kenngruppe:";
            // 
            // bt_init
            // 
            bt_init.Location = new Point(193, 36);
            bt_init.Name = "bt_init";
            bt_init.Size = new Size(65, 23);
            bt_init.TabIndex = 21;
            bt_init.Text = "Zufall";
            bt_init.UseVisualStyleBackColor = false;
            bt_init.Click += Bt_init_Click;
            // 
            // gB1
            // 
            gB1.Controls.Add(bt_init);
            gB1.Location = new Point(12, 19);
            gB1.Name = "gB1";
            gB1.Size = new Size(486, 90);
            gB1.TabIndex = 2;
            gB1.TabStop = false;
            gB1.Text = "Modus der Schlüsselerzeugung";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1129, 618);
            Controls.Add(l_kenngruppe);
            Controls.Add(pB_Kenngruppe);
            Controls.Add(gB1);
            Controls.Add(t310key);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            Text = "SKS V/1 Schlüsselgenerator";
            ((System.ComponentModel.ISupportInitialize)t310key).EndInit();
            ((System.ComponentModel.ISupportInitialize)pB_Kenngruppe).EndInit();
            gB1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label l_kenngruppe;
        private System.Windows.Forms.PictureBox t310key;
        public System.Windows.Forms.PictureBox pB_Kenngruppe;
        private System.Windows.Forms.Button bt_init;
        private System.Windows.Forms.GroupBox gB1;
    }
}

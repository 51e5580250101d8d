namespace Vierfarbenproblem
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBreite = new System.Windows.Forms.Label();
            this.numBreite = new System.Windows.Forms.NumericUpDown();
            this.lblHoehe = new System.Windows.Forms.Label();
            this.numHoehe = new System.Windows.Forms.NumericUpDown();
            this.lblLand = new System.Windows.Forms.Label();
            this.numLand = new System.Windows.Forms.NumericUpDown();
            this.lblSchwelle = new System.Windows.Forms.Label();
            this.numSchwelle = new System.Windows.Forms.NumericUpDown();
            this.lblStufen = new System.Windows.Forms.Label();
            this.numStufen = new System.Windows.Forms.NumericUpDown();
            this.lblWeich = new System.Windows.Forms.Label();
            this.numWeich = new System.Windows.Forms.NumericUpDown();
            this.rbLeer = new System.Windows.Forms.RadioButton();
            this.rbFarbe1 = new System.Windows.Forms.RadioButton();
            this.rbFarbe2 = new System.Windows.Forms.RadioButton();
            this.rbFarbe3 = new System.Windows.Forms.RadioButton();
            this.rbFarbe4 = new System.Windows.Forms.RadioButton();
            this.cbLangsam = new System.Windows.Forms.CheckBox();
            this.cbKanten = new System.Windows.Forms.CheckBox();
            this.btnZufall = new System.Windows.Forms.Button();
            this.btnBild = new System.Windows.Forms.Button();
            this.btnFoto = new System.Windows.Forms.Button();
            this.btnLaden = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnPruefen = new System.Windows.Forms.Button();
            this.btnKorrigieren = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBreite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSchwelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStufen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeich)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(640, 480);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // lblBreite
            // 
            this.lblBreite.Location = new System.Drawing.Point(664, 14);
            this.lblBreite.Name = "lblBreite";
            this.lblBreite.Size = new System.Drawing.Size(95, 20);
            this.lblBreite.Text = "Breite";
            // 
            // numBreite
            // 
            this.numBreite.Location = new System.Drawing.Point(764, 12);
            this.numBreite.Name = "numBreite";
            this.numBreite.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numBreite.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBreite.Size = new System.Drawing.Size(70, 20);
            this.numBreite.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // lblHoehe
            // 
            this.lblHoehe.Location = new System.Drawing.Point(664, 42);
            this.lblHoehe.Name = "lblHoehe";
            this.lblHoehe.Size = new System.Drawing.Size(95, 20);
            this.lblHoehe.Text = "Höhe";
            // 
            // numHoehe
            // 
            this.numHoehe.Location = new System.Drawing.Point(764, 40);
            this.numHoehe.Name = "numHoehe";
            this.numHoehe.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numHoehe.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numHoehe.Size = new System.Drawing.Size(70, 20);
            this.numHoehe.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // lblLand
            // 
            this.lblLand.Location = new System.Drawing.Point(664, 70);
            this.lblLand.Name = "lblLand";
            this.lblLand.Size = new System.Drawing.Size(95, 20);
            this.lblLand.Text = "Landgröße";
            // 
            // numLand
            // 
            this.numLand.Location = new System.Drawing.Point(764, 68);
            this.numLand.Name = "numLand";
            this.numLand.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numLand.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLand.Size = new System.Drawing.Size(70, 20);
            this.numLand.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // lblSchwelle
            // 
            this.lblSchwelle.Location = new System.Drawing.Point(664, 98);
            this.lblSchwelle.Name = "lblSchwelle";
            this.lblSchwelle.Size = new System.Drawing.Size(95, 20);
            this.lblSchwelle.Text = "Schwelle";
            // 
            // numSchwelle
            // 
            this.numSchwelle.Location = new System.Drawing.Point(764, 96);
            this.numSchwelle.Name = "numSchwelle";
            this.numSchwelle.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numSchwelle.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSchwelle.Size = new System.Drawing.Size(70, 20);
            this.numSchwelle.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblStufen
            // 
            this.lblStufen.Location = new System.Drawing.Point(664, 126);
            this.lblStufen.Name = "lblStufen";
            this.lblStufen.Size = new System.Drawing.Size(95, 20);
            this.lblStufen.Text = "Stufen";
            // 
            // numStufen
            // 
            this.numStufen.Location = new System.Drawing.Point(764, 124);
            this.numStufen.Name = "numStufen";
            this.numStufen.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numStufen.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStufen.Size = new System.Drawing.Size(70, 20);
            this.numStufen.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // lblWeich
            // 
            this.lblWeich.Location = new System.Drawing.Point(664, 154);
            this.lblWeich.Name = "lblWeich";
            this.lblWeich.Size = new System.Drawing.Size(95, 20);
            this.lblWeich.Text = "Weichzeichnen";
            // 
            // numWeich
            // 
            this.numWeich.Location = new System.Drawing.Point(764, 152);
            this.numWeich.Name = "numWeich";
            this.numWeich.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numWeich.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWeich.Size = new System.Drawing.Size(70, 20);
            this.numWeich.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // rbLeer
            // 
            this.rbLeer.Location = new System.Drawing.Point(664, 186);
            this.rbLeer.Name = "rbLeer";
            this.rbLeer.Size = new System.Drawing.Size(170, 20);
            this.rbLeer.Text = "leer";
            this.rbLeer.CheckedChanged += new System.EventHandler(this.Stift_CheckedChanged);
            // 
            // rbFarbe1
            // 
            this.rbFarbe1.Checked = true;
            this.rbFarbe1.Location = new System.Drawing.Point(664, 208);
            this.rbFarbe1.Name = "rbFarbe1";
            this.rbFarbe1.Size = new System.Drawing.Size(170, 20);
            this.rbFarbe1.Text = "Farbe 1";
            this.rbFarbe1.CheckedChanged += new System.EventHandler(this.Stift_CheckedChanged);
            // 
            // rbFarbe2
            // 
            this.rbFarbe2.Location = new System.Drawing.Point(664, 230);
            this.rbFarbe2.Name = "rbFarbe2";
            this.rbFarbe2.Size = new System.Drawing.Size(170, 20);
            this.rbFarbe2.Text = "Farbe 2";
            this.rbFarbe2.CheckedChanged += new System.EventHandler(this.Stift_CheckedChanged);
            // 
            // rbFarbe3
            // 
            this.rbFarbe3.Location = new System.Drawing.Point(664, 252);
            this.rbFarbe3.Name = "rbFarbe3";
            this.rbFarbe3.Size = new System.Drawing.Size(170, 20);
            this.rbFarbe3.Text = "Farbe 3";
            this.rbFarbe3.CheckedChanged += new System.EventHandler(this.Stift_CheckedChanged);
            // 
            // rbFarbe4
            // 
            this.rbFarbe4.Location = new System.Drawing.Point(664, 274);
            this.rbFarbe4.Name = "rbFarbe4";
            this.rbFarbe4.Size = new System.Drawing.Size(170, 20);
            this.rbFarbe4.Text = "Farbe 4";
            this.rbFarbe4.CheckedChanged += new System.EventHandler(this.Stift_CheckedChanged);
            // 
            // cbLangsam
            // 
            this.cbLangsam.Location = new System.Drawing.Point(664, 302);
            this.cbLangsam.Name = "cbLangsam";
            this.cbLangsam.Size = new System.Drawing.Size(170, 20);
            this.cbLangsam.Text = "langsam";
            // 
            // cbKanten
            // 
            this.cbKanten.Location = new System.Drawing.Point(664, 324);
            this.cbKanten.Name = "cbKanten";
            this.cbKanten.Size = new System.Drawing.Size(170, 20);
            this.cbKanten.Text = "Kanten bearbeiten";
            // 
            // btnZufall
            // 
            this.btnZufall.Location = new System.Drawing.Point(664, 354);
            this.btnZufall.Name = "btnZufall";
            this.btnZufall.Size = new System.Drawing.Size(95, 23);
            this.btnZufall.Text = "Zufallskarte";
            this.btnZufall.Click += new System.EventHandler(this.btnZufall_Click);
            // 
            // btnBild
            // 
            this.btnBild.Location = new System.Drawing.Point(764, 354);
            this.btnBild.Name = "btnBild";
            this.btnBild.Size = new System.Drawing.Size(95, 23);
            this.btnBild.Text = "Aus Bild...";
            this.btnBild.Click += new System.EventHandler(this.btnBild_Click);
            // 
            // btnFoto
            // 
            this.btnFoto.Location = new System.Drawing.Point(664, 383);
            this.btnFoto.Name = "btnFoto";
            this.btnFoto.Size = new System.Drawing.Size(95, 23);
            this.btnFoto.Text = "Aus Foto...";
            this.btnFoto.Click += new System.EventHandler(this.btnFoto_Click);
            // 
            // btnLaden
            // 
            this.btnLaden.Location = new System.Drawing.Point(764, 383);
            this.btnLaden.Name = "btnLaden";
            this.btnLaden.Size = new System.Drawing.Size(95, 23);
            this.btnLaden.Text = "Laden...";
            this.btnLaden.Click += new System.EventHandler(this.btnLaden_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(664, 412);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(95, 23);
            this.btnSpeichern.Text = "Speichern...";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnPruefen
            // 
            this.btnPruefen.Location = new System.Drawing.Point(764, 412);
            this.btnPruefen.Name = "btnPruefen";
            this.btnPruefen.Size = new System.Drawing.Size(95, 23);
            this.btnPruefen.Text = "Prüfen";
            this.btnPruefen.Click += new System.EventHandler(this.btnPruefen_Click);
            // 
            // btnKorrigieren
            // 
            this.btnKorrigieren.Location = new System.Drawing.Point(664, 441);
            this.btnKorrigieren.Name = "btnKorrigieren";
            this.btnKorrigieren.Size = new System.Drawing.Size(95, 23);
            this.btnKorrigieren.Text = "Korrigieren";
            this.btnKorrigieren.Click += new System.EventHandler(this.btnKorrigieren_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(664, 474);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(195, 20);
            this.lblStatus.Text = "";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(876, 504);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblBreite);
            this.Controls.Add(this.numBreite);
            this.Controls.Add(this.lblHoehe);
            this.Controls.Add(this.numHoehe);
            this.Controls.Add(this.lblLand);
            this.Controls.Add(this.numLand);
            this.Controls.Add(this.lblSchwelle);
            this.Controls.Add(this.numSchwelle);
            this.Controls.Add(this.lblStufen);
            this.Controls.Add(this.numStufen);
            this.Controls.Add(this.lblWeich);
            this.Controls.Add(this.numWeich);
            this.Controls.Add(this.rbLeer);
            this.Controls.Add(this.rbFarbe1);
            this.Controls.Add(this.rbFarbe2);
            this.Controls.Add(this.rbFarbe3);
            this.Controls.Add(this.rbFarbe4);
            this.Controls.Add(this.cbLangsam);
            this.Controls.Add(this.cbKanten);
            this.Controls.Add(this.btnZufall);
            this.Controls.Add(this.btnBild);
            this.Controls.Add(this.btnFoto);
            this.Controls.Add(this.btnLaden);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnPruefen);
            this.Controls.Add(this.btnKorrigieren);
            this.Controls.Add(this.lblStatus);
            this.Name = "Form1";
            this.Text = "Vierfarbenproblem";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBreite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSchwelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStufen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeich)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblBreite;
        private System.Windows.Forms.NumericUpDown numBreite;
        private System.Windows.Forms.Label lblHoehe;
        private System.Windows.Forms.NumericUpDown numHoehe;
        private System.Windows.Forms.Label lblLand;
        private System.Windows.Forms.NumericUpDown numLand;
        private System.Windows.Forms.Label lblSchwelle;
        private System.Windows.Forms.NumericUpDown numSchwelle;
        private System.Windows.Forms.Label lblStufen;
        private System.Windows.Forms.NumericUpDown numStufen;
        private System.Windows.Forms.Label lblWeich;
        private System.Windows.Forms.NumericUpDown numWeich;
        private System.Windows.Forms.RadioButton rbLeer;
        private System.Windows.Forms.RadioButton rbFarbe1;
        private System.Windows.Forms.RadioButton rbFarbe2;
        private System.Windows.Forms.RadioButton rbFarbe3;
        private System.Windows.Forms.RadioButton rbFarbe4;
        private System.Windows.Forms.CheckBox cbLangsam;
        private System.Windows.Forms.CheckBox cbKanten;
        private System.Windows.Forms.Button btnZufall;
        private System.Windows.Forms.Button btnBild;
        private System.Windows.Forms.Button btnFoto;
        private System.Windows.Forms.Button btnLaden;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnPruefen;
        private System.Windows.Forms.Button btnKorrigieren;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

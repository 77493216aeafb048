using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Auswertung
{
    partial class Einstellungen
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
            this.textBox_Lizenzschluessel = new System.Windows.Forms.TextBox();
            this.textBox_datenbank = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_gespiegelteDB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_DB = new System.Windows.Forms.Button();
            this.button_SDB = new System.Windows.Forms.Button();
            this.checkBox_gespeigelt = new System.Windows.Forms.CheckBox();
            this.button_Lizenzschluesselandern = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Lizenzschluessel
            // 
            this.textBox_Lizenzschluessel.Location = new System.Drawing.Point(33, 189);
            this.textBox_Lizenzschluessel.Multiline = true;
            this.textBox_Lizenzschluessel.Name = "textBox_Lizenzschluessel";
            this.textBox_Lizenzschluessel.Size = new System.Drawing.Size(577, 161);
            this.textBox_Lizenzschluessel.TabIndex = 0;
            // 
            // textBox_datenbank
            // 
            this.textBox_datenbank.Enabled = false;
            this.textBox_datenbank.Location = new System.Drawing.Point(33, 45);
            this.textBox_datenbank.Name = "textBox_datenbank";
            this.textBox_datenbank.Size = new System.Drawing.Size(444, 20);
            this.textBox_datenbank.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Datenbank:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Lizenzschlüssel:";
            // 
            // textBox_gespiegelteDB
            // 
            this.textBox_gespiegelteDB.Enabled = false;
            this.textBox_gespiegelteDB.Location = new System.Drawing.Point(33, 117);
            this.textBox_gespiegelteDB.Name = "textBox_gespiegelteDB";
            this.textBox_gespiegelteDB.Size = new System.Drawing.Size(444, 20);
            this.textBox_gespiegelteDB.TabIndex = 1;
            this.textBox_gespiegelteDB.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Gespiegelte Datenbank:";
            this.label3.Visible = false;
            // 
            // button_DB
            // 
            this.button_DB.Location = new System.Drawing.Point(493, 39);
            this.button_DB.Name = "button_DB";
            this.button_DB.Size = new System.Drawing.Size(117, 30);
            this.button_DB.TabIndex = 5;
            this.button_DB.Text = "&Ändern";
            this.button_DB.UseVisualStyleBackColor = true;
            this.button_DB.Click += new System.EventHandler(this.button_DB_Click);
            // 
            // button_SDB
            // 
            this.button_SDB.Location = new System.Drawing.Point(493, 111);
            this.button_SDB.Name = "button_SDB";
            this.button_SDB.Size = new System.Drawing.Size(117, 30);
            this.button_SDB.TabIndex = 5;
            this.button_SDB.Text = "&Ändern";
            this.button_SDB.UseVisualStyleBackColor = true;
            this.button_SDB.Visible = false;
            // 
            // checkBox_gespeigelt
            // 
            this.checkBox_gespeigelt.AutoSize = true;
            this.checkBox_gespeigelt.Location = new System.Drawing.Point(12, 120);
            this.checkBox_gespeigelt.Name = "checkBox_gespeigelt";
            this.checkBox_gespeigelt.Size = new System.Drawing.Size(15, 14);
            this.checkBox_gespeigelt.TabIndex = 6;
            this.checkBox_gespeigelt.UseVisualStyleBackColor = true;
            this.checkBox_gespeigelt.Visible = false;
            // 
            // button_Lizenzschluesselandern
            // 
            this.button_Lizenzschluesselandern.Location = new System.Drawing.Point(493, 372);
            this.button_Lizenzschluesselandern.Name = "button_Lizenzschluesselandern";
            this.button_Lizenzschluesselandern.Size = new System.Drawing.Size(117, 30);
            this.button_Lizenzschluesselandern.TabIndex = 5;
            this.button_Lizenzschluesselandern.Text = "&Eintragen";
            this.button_Lizenzschluesselandern.UseVisualStyleBackColor = true;
            this.button_Lizenzschluesselandern.Click += new System.EventHandler(this.button_Lizenzschluesselandern_Click);
            // 
            // Einstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 430);
            this.Controls.Add(this.checkBox_gespeigelt);
            this.Controls.Add(this.button_Lizenzschluesselandern);
            this.Controls.Add(this.button_SDB);
            this.Controls.Add(this.button_DB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_gespiegelteDB);
            this.Controls.Add(this.textBox_datenbank);
            this.Controls.Add(this.textBox_Lizenzschluessel);
            this.Name = "Einstellungen";
            this.Text = "Einstellungen";
            this.Load += new System.EventHandler(this.Einstellungen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Lizenzschluessel;
        private System.Windows.Forms.TextBox textBox_datenbank;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_gespiegelteDB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_DB;
        private System.Windows.Forms.Button button_SDB;
        private System.Windows.Forms.CheckBox checkBox_gespeigelt;
        private System.Windows.Forms.Button button_Lizenzschluesselandern;
    }
}

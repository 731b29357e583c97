namespace InfoPathFormsAdministration
{
    partial class InfoPathFormsInstallTool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnPickForm = new System.Windows.Forms.Button();
            this.btnVerifyForm = new System.Windows.Forms.Button();
            this.rchTxtInformation = new System.Windows.Forms.RichTextBox();
            this.btnInstall = new System.Windows.Forms.Button();
            this.txtSiteUrl = new System.Windows.Forms.TextBox();
            this.listActivatedFeatures = new System.Windows.Forms.ListBox();
            this.listDeactivatedFeatures = new System.Windows.Forms.ListBox();
            this.grpFeatureManagement = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtFilterToken = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRemoveFeature = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnDeactivate = new System.Windows.Forms.Button();
            this.grpActivatedFeatures = new System.Windows.Forms.GroupBox();
            this.btnActivateFeature = new System.Windows.Forms.Button();
            this.grpDeactivatedFeatures = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grpFormTemplateManagement = new System.Windows.Forms.GroupBox();
            this.btnShowHideFeatureManager = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnScriptGenerator = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpBoxOptions = new System.Windows.Forms.GroupBox();
            this.chxOldForm = new System.Windows.Forms.CheckBox();
            this.grpDeployOldFormOptions = new System.Windows.Forms.GroupBox();
            this.rdbUpgrade = new System.Windows.Forms.RadioButton();
            this.rdbReinstall = new System.Windows.Forms.RadioButton();
            this.grpFeatureManagement.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpActivatedFeatures.SuspendLayout();
            this.grpDeactivatedFeatures.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.grpFormTemplateManagement.SuspendLayout();
            this.grpBoxOptions.SuspendLayout();
            this.grpDeployOldFormOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(52, 23);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(213, 20);
            this.txtFile.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "InfoPath file|*.xsn";
            this.openFileDialog1.InitialDirectory = "C:\\Inetpub\\TELLERIO\\Selvaza.ALVARIA.TELLERIO.ClientRequestTrackingSystem.InfoPathForms\\Publish\\";
            this.openFileDialog1.Title = "Pick a published form";
            // 
            // btnPickForm
            // 
            this.btnPickForm.Location = new System.Drawing.Point(271, 21);
            this.btnPickForm.Name = "btnPickForm";
            this.btnPickForm.Size = new System.Drawing.Size(118, 23);
            this.btnPickForm.TabIndex = 1;
            this.btnPickForm.Text = "Pick a published form";
            this.btnPickForm.UseVisualStyleBackColor = true;
            this.btnPickForm.Click += new System.EventHandler(this.btnPickForm_Click);
            // 
            // btnVerifyForm
            // 
            this.btnVerifyForm.Location = new System.Drawing.Point(391, 21);
            this.btnVerifyForm.Name = "btnVerifyForm";
            this.btnVerifyForm.Size = new System.Drawing.Size(75, 23);
            this.btnVerifyForm.TabIndex = 2;
            this.btnVerifyForm.Text = "Verify Form Template";
            this.btnVerifyForm.UseVisualStyleBackColor = true;
            this.btnVerifyForm.Click += new System.EventHandler(this.btnVerifyForm_Click);
            // 
            // rchTxtInformation
            // 
            this.rchTxtInformation.Location = new System.Drawing.Point(5, 151);
            this.rchTxtInformation.Name = "rchTxtInformation";
            this.rchTxtInformation.Size = new System.Drawing.Size(461, 231);
            this.rchTxtInformation.TabIndex = 3;
            this.rchTxtInformation.Text = "";
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(356, 94);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(110, 23);
            this.btnInstall.TabIndex = 4;
            this.btnInstall.Text = "Deploy";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // txtSiteUrl
            // 
            this.txtSiteUrl.Location = new System.Drawing.Point(52, 58);
            this.txtSiteUrl.Name = "txtSiteUrl";
            this.txtSiteUrl.Size = new System.Drawing.Size(414, 20);
            this.txtSiteUrl.TabIndex = 5;
            // 
            // listActivatedFeatures
            // 
            this.listActivatedFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listActivatedFeatures.FormattingEnabled = true;
            this.listActivatedFeatures.Location = new System.Drawing.Point(3, 16);
            this.listActivatedFeatures.Name = "listActivatedFeatures";
            this.listActivatedFeatures.Size = new System.Drawing.Size(362, 147);
            this.listActivatedFeatures.TabIndex = 6;
            // 
            // listDeactivatedFeatures
            // 
            this.listDeactivatedFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDeactivatedFeatures.FormattingEnabled = true;
            this.listDeactivatedFeatures.Location = new System.Drawing.Point(3, 16);
            this.listDeactivatedFeatures.Name = "listDeactivatedFeatures";
            this.listDeactivatedFeatures.Size = new System.Drawing.Size(362, 173);
            this.listDeactivatedFeatures.TabIndex = 7;
            // 
            // grpFeatureManagement
            // 
            this.grpFeatureManagement.Controls.Add(this.splitContainer1);
            this.grpFeatureManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFeatureManagement.Location = new System.Drawing.Point(0, 0);
            this.grpFeatureManagement.Name = "grpFeatureManagement";
            this.grpFeatureManagement.Size = new System.Drawing.Size(480, 413);
            this.grpFeatureManagement.TabIndex = 8;
            this.grpFeatureManagement.TabStop = false;
            this.grpFeatureManagement.Text = "Features Management";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txtFilterToken);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.btnRemoveFeature);
            this.splitContainer1.Panel1.Controls.Add(this.btnRefresh);
            this.splitContainer1.Panel1.Controls.Add(this.btnDeactivate);
            this.splitContainer1.Panel1.Controls.Add(this.grpActivatedFeatures);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnActivateFeature);
            this.splitContainer1.Panel2.Controls.Add(this.grpDeactivatedFeatures);
            this.splitContainer1.Size = new System.Drawing.Size(474, 394);
            this.splitContainer1.SplitterDistance = 199;
            this.splitContainer1.TabIndex = 8;
            // 
            // txtFilterToken
            // 
            this.txtFilterToken.Location = new System.Drawing.Point(55, 7);
            this.txtFilterToken.Name = "txtFilterToken";
            this.txtFilterToken.Size = new System.Drawing.Size(137, 20);
            this.txtFilterToken.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Filter by:";
            // 
            // btnRemoveFeature
            // 
            this.btnRemoveFeature.Location = new System.Drawing.Point(389, 72);
            this.btnRemoveFeature.Name = "btnRemoveFeature";
            this.btnRemoveFeature.Size = new System.Drawing.Size(75, 35);
            this.btnRemoveFeature.TabIndex = 10;
            this.btnRemoveFeature.Text = "Remove/Uninstall";
            this.btnRemoveFeature.UseVisualStyleBackColor = true;
            this.btnRemoveFeature.Click += new System.EventHandler(this.btnRemoveFeature_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(198, 7);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.Location = new System.Drawing.Point(389, 45);
            this.btnDeactivate.Name = "btnDeactivate";
            this.btnDeactivate.Size = new System.Drawing.Size(75, 23);
            this.btnDeactivate.TabIndex = 8;
            this.btnDeactivate.Text = "Deactivate Feature";
            this.btnDeactivate.UseVisualStyleBackColor = true;
            this.btnDeactivate.Click += new System.EventHandler(this.btnDeactivate_Click);
            // 
            // grpActivatedFeatures
            // 
            this.grpActivatedFeatures.Controls.Add(this.listActivatedFeatures);
            this.grpActivatedFeatures.Location = new System.Drawing.Point(3, 29);
            this.grpActivatedFeatures.Name = "grpActivatedFeatures";
            this.grpActivatedFeatures.Size = new System.Drawing.Size(368, 167);
            this.grpActivatedFeatures.TabIndex = 7;
            this.grpActivatedFeatures.TabStop = false;
            this.grpActivatedFeatures.Text = "Activated Features";
            // 
            // btnActivateFeature
            // 
            this.btnActivateFeature.Location = new System.Drawing.Point(389, 19);
            this.btnActivateFeature.Name = "btnActivateFeature";
            this.btnActivateFeature.Size = new System.Drawing.Size(75, 23);
            this.btnActivateFeature.TabIndex = 9;
            this.btnActivateFeature.Text = "Activate";
            this.btnActivateFeature.UseVisualStyleBackColor = true;
            this.btnActivateFeature.Click += new System.EventHandler(this.btnActivateFeature_Click);
            // 
            // grpDeactivatedFeatures
            // 
            this.grpDeactivatedFeatures.Controls.Add(this.listDeactivatedFeatures);
            this.grpDeactivatedFeatures.Location = new System.Drawing.Point(3, 3);
            this.grpDeactivatedFeatures.Name = "grpDeactivatedFeatures";
            this.grpDeactivatedFeatures.Size = new System.Drawing.Size(368, 194);
            this.grpDeactivatedFeatures.TabIndex = 8;
            this.grpDeactivatedFeatures.TabStop = false;
            this.grpDeactivatedFeatures.Text = "Deactivated Features";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grpFormTemplateManagement);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grpFeatureManagement);
            this.splitContainer2.Size = new System.Drawing.Size(956, 413);
            this.splitContainer2.SplitterDistance = 472;
            this.splitContainer2.TabIndex = 9;
            // 
            // grpFormTemplateManagement
            // 
            this.grpFormTemplateManagement.Controls.Add(this.btnShowHideFeatureManager);
            this.grpFormTemplateManagement.Controls.Add(this.btnClearAll);
            this.grpFormTemplateManagement.Controls.Add(this.btnScriptGenerator);
            this.grpFormTemplateManagement.Controls.Add(this.label2);
            this.grpFormTemplateManagement.Controls.Add(this.label1);
            this.grpFormTemplateManagement.Controls.Add(this.btnInstall);
            this.grpFormTemplateManagement.Controls.Add(this.grpBoxOptions);
            this.grpFormTemplateManagement.Controls.Add(this.rchTxtInformation);
            this.grpFormTemplateManagement.Controls.Add(this.btnVerifyForm);
            this.grpFormTemplateManagement.Controls.Add(this.txtFile);
            this.grpFormTemplateManagement.Controls.Add(this.txtSiteUrl);
            this.grpFormTemplateManagement.Controls.Add(this.btnPickForm);
            this.grpFormTemplateManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFormTemplateManagement.Location = new System.Drawing.Point(0, 0);
            this.grpFormTemplateManagement.Name = "grpFormTemplateManagement";
            this.grpFormTemplateManagement.Size = new System.Drawing.Size(472, 413);
            this.grpFormTemplateManagement.TabIndex = 6;
            this.grpFormTemplateManagement.TabStop = false;
            this.grpFormTemplateManagement.Text = "Form Templates Management";
            this.grpFormTemplateManagement.Enter += new System.EventHandler(this.grpFormTemplateManagement_Enter);
            // 
            // btnShowHideFeatureManager
            // 
            this.btnShowHideFeatureManager.Location = new System.Drawing.Point(338, 383);
            this.btnShowHideFeatureManager.Name = "btnShowHideFeatureManager";
            this.btnShowHideFeatureManager.Size = new System.Drawing.Size(128, 24);
            this.btnShowHideFeatureManager.TabIndex = 11;
            this.btnShowHideFeatureManager.Text = "Show Feature Manager";
            this.btnShowHideFeatureManager.UseVisualStyleBackColor = true;
            this.btnShowHideFeatureManager.Click += new System.EventHandler(this.btnShowHideFeatureManager_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(262, 383);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(75, 24);
            this.btnClearAll.TabIndex = 10;
            this.btnClearAll.Text = "Clear all";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnScriptGenerator
            // 
            this.btnScriptGenerator.Location = new System.Drawing.Point(356, 122);
            this.btnScriptGenerator.Name = "btnScriptGenerator";
            this.btnScriptGenerator.Size = new System.Drawing.Size(110, 23);
            this.btnScriptGenerator.TabIndex = 9;
            this.btnScriptGenerator.Text = "Generate Script";
            this.btnScriptGenerator.UseVisualStyleBackColor = true;
            this.btnScriptGenerator.Click += new System.EventHandler(this.btnGenerateScript_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Form:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Site url:";
            // 
            // grpBoxOptions
            // 
            this.grpBoxOptions.Controls.Add(this.chxOldForm);
            this.grpBoxOptions.Controls.Add(this.grpDeployOldFormOptions);
            this.grpBoxOptions.Location = new System.Drawing.Point(52, 88);
            this.grpBoxOptions.Name = "grpBoxOptions";
            this.grpBoxOptions.Size = new System.Drawing.Size(295, 61);
            this.grpBoxOptions.TabIndex = 6;
            this.grpBoxOptions.TabStop = false;
            this.grpBoxOptions.Text = "Options";
            // 
            // chxOldForm
            // 
            this.chxOldForm.AutoSize = true;
            this.chxOldForm.Location = new System.Drawing.Point(7, 18);
            this.chxOldForm.Name = "chxOldForm";
            this.chxOldForm.Size = new System.Drawing.Size(134, 17);
            this.chxOldForm.TabIndex = 8;
            this.chxOldForm.Text = "Existing form template?";
            this.chxOldForm.UseVisualStyleBackColor = true;
            this.chxOldForm.CheckedChanged += new System.EventHandler(this.chxOldForm_CheckedChanged);
            // 
            // grpDeployOldFormOptions
            // 
            this.grpDeployOldFormOptions.Controls.Add(this.rdbUpgrade);
            this.grpDeployOldFormOptions.Controls.Add(this.rdbReinstall);
            this.grpDeployOldFormOptions.Enabled = false;
            this.grpDeployOldFormOptions.Location = new System.Drawing.Point(147, 18);
            this.grpDeployOldFormOptions.Name = "grpDeployOldFormOptions";
            this.grpDeployOldFormOptions.Size = new System.Drawing.Size(144, 39);
            this.grpDeployOldFormOptions.TabIndex = 7;
            this.grpDeployOldFormOptions.TabStop = false;
            this.grpDeployOldFormOptions.Text = "Select";
            // 
            // rdbUpgrade
            // 
            this.rdbUpgrade.AutoSize = true;
            this.rdbUpgrade.Location = new System.Drawing.Point(72, 16);
            this.rdbUpgrade.Name = "rdbUpgrade";
            this.rdbUpgrade.Size = new System.Drawing.Size(66, 17);
            this.rdbUpgrade.TabIndex = 7;
            this.rdbUpgrade.TabStop = true;
            this.rdbUpgrade.Text = "Upgrade";
            this.rdbUpgrade.UseVisualStyleBackColor = true;
            // 
            // rdbReinstall
            // 
            this.rdbReinstall.AutoSize = true;
            this.rdbReinstall.Location = new System.Drawing.Point(6, 16);
            this.rdbReinstall.Name = "rdbReinstall";
            this.rdbReinstall.Size = new System.Drawing.Size(65, 17);
            this.rdbReinstall.TabIndex = 6;
            this.rdbReinstall.TabStop = true;
            this.rdbReinstall.Text = "Reinstall";
            this.rdbReinstall.UseVisualStyleBackColor = true;
            // 
            // InfoPathFormsInstallTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 413);
            this.Controls.Add(this.splitContainer2);
            this.Name = "InfoPathFormsInstallTool";
            this.Text = "InfoPath Forms Template Deployment Tool";
            this.grpFeatureManagement.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpActivatedFeatures.ResumeLayout(false);
            this.grpDeactivatedFeatures.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.grpFormTemplateManagement.ResumeLayout(false);
            this.grpFormTemplateManagement.PerformLayout();
            this.grpBoxOptions.ResumeLayout(false);
            this.grpBoxOptions.PerformLayout();
            this.grpDeployOldFormOptions.ResumeLayout(false);
            this.grpDeployOldFormOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnPickForm;
        private System.Windows.Forms.Button btnVerifyForm;
        private System.Windows.Forms.RichTextBox rchTxtInformation;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.TextBox txtSiteUrl;
        private System.Windows.Forms.ListBox listActivatedFeatures;
        private System.Windows.Forms.ListBox listDeactivatedFeatures;
        private System.Windows.Forms.GroupBox grpFeatureManagement;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnDeactivate;
        private System.Windows.Forms.GroupBox grpActivatedFeatures;
        private System.Windows.Forms.Button btnActivateFeature;
        private System.Windows.Forms.GroupBox grpDeactivatedFeatures;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox grpFormTemplateManagement;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnRemoveFeature;
        private System.Windows.Forms.GroupBox grpBoxOptions;
        private System.Windows.Forms.GroupBox grpDeployOldFormOptions;
        private System.Windows.Forms.RadioButton rdbUpgrade;
        private System.Windows.Forms.RadioButton rdbReinstall;
        private System.Windows.Forms.CheckBox chxOldForm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnScriptGenerator;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.TextBox txtFilterToken;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnShowHideFeatureManager;
    }
}

/*
 * A Windows Forms tool that deploys an InfoPath form template (.xsn) to SharePoint by writing a
 * batch file of stsadm commands, running it and then deleting it, and that lists, activates,
 * deactivates or removes site-collection features. The picked file is held in fileInfo, which the
 * verify, script and deploy paths all read, while msg is a shared text buffer that picking a file
 * resets, verifying appends to, and script generation replaces. Every SharePoint action opens its
 * own SPSite from the site URL text box, and each feature button ends by calling PopulateFeatures
 * so both lists reflect the new state. The deactivated list is built by excluding items already in
 * the activated list, so the activated list must be filled first.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.Office.InfoPath.Server.Administration;
using System.Configuration;

namespace InfoPathFormsAdministration
{
  public partial class InfoPathFormsInstallTool : Form
  {
    /// <summary>
    /// Stays null until a file whose name ends in ".xsn" is picked; the Deploy and Generate Script
    /// handlers and btnVerifyForm_Click test it before use.
    /// </summary>
    private FileInfo fileInfo = null;
    /// <summary>
    /// Each verification appends to whatever this already holds, after the header written when the
    /// file was picked.
    /// </summary>
    private StringBuilder msg = new StringBuilder();
    /// <summary>
    /// Used for every GetTitle call, so both the displayed titles and the filter match use the
    /// en-US title.
    /// </summary>
    private System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
    /// <summary>
    /// An empty or null token matches every feature; otherwise the match is a case-sensitive
    /// substring test on the title.
    /// </summary>
    private string filterToken = string.Empty;

    public InfoPathFormsInstallTool()
    {
      InitializeComponent();
      txtSiteUrl.Text =  ConfigurationManager.AppSettings["DefaultSiteUrl"];
      // The window starts with the feature manager collapsed, at the same width
      // btnShowHideFeatureManager_Click uses for the collapsed state.
      splitContainer2.Panel2Collapsed = true;
      this.Width = 484;//arbitrary setting
    }

    private void PopulateActivatedFeatures()
    {
      FeatureItem fi = null;

      using (SPSite spSite = new SPSite(txtSiteUrl.Text.Trim()))
      {
        
        {
            foreach (SPFeature feature in spSite.Features)
            {
              // The try sits inside the loop, so a feature that throws is logged and the remaining
              // features are still listed.
              try
              {
                if (feature.Definition != null)
                {

                  if ( string.IsNullOrEmpty(this.filterToken) || feature.Definition.GetTitle(this.culture).Contains(this.filterToken))
                  {
                    fi = new FeatureItem();

                    fi.ID = feature.Definition.Id;
                    fi.Title = feature.Definition.GetTitle(this.culture);
                    listActivatedFeatures.Items.Add(fi);
                  }
                }
              }
              catch (Exception e)
              {
                rchTxtInformation.Text += Environment.NewLine + "Error thrown in PopulateActivated() method:" + e.ToString();
              }
            }
          
        }
      }
    }
   
    /// <summary>
    /// Lists farm-wide definitions that pass the filter and are absent from listActivatedFeatures,
    /// so a definition's activation state depends on the activated list already being filled.
    /// </summary>
    private void PopulateDeactivatedFeatures()
    {


      FeatureItem fi = null;
      bool featureIsActivatedAlready = false;

      foreach (SPFeatureDefinition featureDefinition in SPFarm.Local.FeatureDefinitions)
      {
        try
        {
          
            if (featureDefinition != null)
            {
              if (string.IsNullOrEmpty(this.filterToken) || featureDefinition.GetTitle(this.culture).Contains(this.filterToken))
              {
                fi = new FeatureItem();
                fi.ID = featureDefinition.Id;
                fi.Title = featureDefinition.GetTitle(this.culture);

                // Reset for each definition so one earlier match does not hide the definitions
                // that follow.
                featureIsActivatedAlready = false;
                foreach (FeatureItem activatedFeature in this.listActivatedFeatures.Items)
                {
                  if (activatedFeature.CompareTo(fi) == 0)
                  {
                    featureIsActivatedAlready = true;
                    break;
                  }

                }
                if (!featureIsActivatedAlready)
                  listDeactivatedFeatures.Items.Add(fi);
              }
            }
          
        }
        catch (Exception e)
        {

          rchTxtInformation.Text += Environment.NewLine + "Error thrown in PopulateDeactivated() method:" + e.ToString();
        }
      }
    }

    private void PopulateFeatures()
    {

      this.listActivatedFeatures.DisplayMember = "Title";
      this.listDeactivatedFeatures.DisplayMember = "Title";
      listActivatedFeatures.Items.Clear();
      listDeactivatedFeatures.Items.Clear();
      // Example: an empty filter box with DefaultFilterToken set to "Forms" gives filterToken
      // "Forms", which is written back so the box shows the filter actually applied.
      this.filterToken = string.IsNullOrEmpty(this.txtFilterToken.Text) ? ConfigurationManager.AppSettings["DefaultFilterToken"] : this.txtFilterToken.Text;
      this.txtFilterToken.Text = this.filterToken;
      // Activated first, since PopulateDeactivatedFeatures compares against this list.
      PopulateActivatedFeatures();
      PopulateDeactivatedFeatures();
    }

    private void DeactivateFeature(Guid id)
    {
     
      using (SPSite spSite = new SPSite(txtSiteUrl.Text.Trim()))
      {
        try
        {
          // Errors are logged instead of thrown, so the caller still repopulates the lists
          // afterwards.
          spSite.Features.Remove(id);
        }
        catch (Exception e)
        {
          rchTxtInformation.Text += Environment.NewLine + "Error thrown in DeactivateFeature() method:" + e.ToString();
        }
       
      }
    }

    private void ActivateFeature(Guid id)
    {
       using (SPSite spSite = new SPSite(txtSiteUrl.Text.Trim()))
      {
        try
        {
          spSite.Features.Add(id);
        }
        catch (Exception e)
        {
          rchTxtInformation.Text += Environment.NewLine + "Error thrown in ActivateFeature() method:" + e.ToString();
        }
      }
    }

    private void RemoveFeature(Guid id)
    {
      using (SPSite spSite = new SPSite(txtSiteUrl.Text.Trim()))
      {
        try
        {
          // The site's activation is removed before the farm definition; if the first call throws,
          // the second is not attempted.
          spSite.Features.Remove(id);
          SPFarm.Local.FeatureDefinitions.Remove(id);
        }
        catch (Exception e)
        {
          rchTxtInformation.Text += Environment.NewLine + "Error thrown in RemoveFeature() method:" + e.ToString();
        }
      }
    }

    private string GenerateScriptFile()
    {
      // Example: C:\Forms\Request.xsn becomes C:\Forms\Request.bat and then "Request.bat", a
      // relative name that FileInfo resolves against the current working directory.
      string sFilename = fileInfo.FullName;
      sFilename = sFilename.Replace(".xsn", ".bat");
      sFilename = sFilename.Substring(sFilename.LastIndexOf('\\') + 1);

      FileInfo file = new FileInfo(sFilename);
      StreamWriter sw = file.CreateText();

      msg = new StringBuilder();

      // Quotes are stripped because the URL is wrapped in quotes inside each command.
      string siteUrl = txtSiteUrl.Text.Replace("\"", "");

      msg.AppendLine("cd \"C:\\Program Files\\Common Files\\Microsoft Shared\\web server extensions\\12\\BIN\"");
      // Example: with the box checked and Reinstall selected, the script deactivates, removes,
      // runs the admin jobs, uploads, runs the jobs again and then activates.
      if (chxOldForm.Checked) msg.AppendLine("stsadm.exe -o DeActivateFormTemplate -url \"" + siteUrl + "\" -filename \"" + fileInfo.FullName + "\"");
      if (chxOldForm.Checked && rdbReinstall.Checked)
      {
        msg.AppendLine("stsadm.exe -o RemoveFormTemplate -filename \"" + fileInfo.FullName + "\"");
        msg.AppendLine("stsadm.exe -o execadmsvcjobs");
      }
      // The else branch covers new forms, Reinstall, and a checked box with neither option
      // selected, all of which upload.
      if (chxOldForm.Checked && rdbUpgrade.Checked)
      {
        msg.AppendLine("stsadm.exe -o UpgradeFormTemplate -filename \"" + fileInfo.FullName + "\"");
      }
      else
      {
        msg.AppendLine("stsadm.exe -o UploadFormTemplate -filename \"" + fileInfo.FullName + "\"");
      }

      msg.AppendLine("stsadm.exe -o execadmsvcjobs");

      msg.AppendLine("stsadm.exe -o ActivateFormTemplate -url \"" + siteUrl + "\" -filename \"" + fileInfo.FullName + "\"");
      // The batch does not finish until this interactive shell is exited, so the WaitForExit in
      // InstallFeature waits for it as well.
      msg.AppendLine("cmd.exe");

      sw.Write(msg.ToString());

      sw.Close();

      rchTxtInformation.Text = "Script file is saved at:" + file.FullName + Environment.NewLine + Environment.NewLine + "Below is script text:" + Environment.NewLine + Environment.NewLine;
      rchTxtInformation.Text += msg.ToString();

      return file.FullName;
    }

    /// <summary>
    /// Replaces the panel text, so the script listing written by GenerateScriptFile is no longer
    /// shown after deployment.
    /// </summary>
    private void DeleteScriptFile(string filePath)
    {
      try
      {
        File.Delete(filePath);
        rchTxtInformation.Text = "Removed temporary file...";
      }
      catch (Exception e)
      {
        rchTxtInformation.Text = "Failed to delete the temporary script file :" + e.ToString();
      }
    }

    private void InstallFeature()
    {
      string filePath = GenerateScriptFile();
      Process process = new Process();
      process.EnableRaisingEvents = false;
      process.StartInfo.FileName = filePath;
      // Shell execution lets the .bat file run in its own visible console window.
      process.StartInfo.UseShellExecute = true;
      process.StartInfo.CreateNoWindow = false;
      process.Start();
      // Blocks the UI thread until the batch, including its final shell, ends; only then is the
      // script deleted.
      process.WaitForExit();
      DeleteScriptFile(process.StartInfo.FileName);
      rchTxtInformation.Text += Environment.NewLine + "Deployment completed.";
    }

    /// <summary>
    /// Runs stsadm with execadmsvcjobs in a hidden window and returns its standard output.
    /// </summary>
    public static string ExecuteCommand(string Command, int Timeout)
    {
      Process p = new Process();
      p.StartInfo.FileName = "C:\\Program Files\\Common Files\\Microsoft Shared\\web server extensions\\12\\BIN\\stsadm.exe";
      p.StartInfo.Arguments = " -o execadmsvcjobs";
      p.StartInfo.UseShellExecute = false;
      p.StartInfo.RedirectStandardOutput = true;
      p.StartInfo.CreateNoWindow = true;
      p.Start();

      // Output is read to the end before WaitForExit so that a full output pipe cannot stall the
      // child process while this method waits for it.
      string Output = p.StandardOutput.ReadToEnd();

      p.WaitForExit();
      return Output;
    }

    private void ExecuteTimerJobs(SPSite spSite)
    {
      foreach (SPJobDefinition job in spSite.WebApplication.JobDefinitions)
      {
        try
        {
          // One line per job of the web application; Remove(0, 21) drops the first 21 characters
          // of the schedule's full type name.
          this.rchTxtInformation.Text += job.Title + " -" +  job.LastRunTime.ToLongTimeString() + " - " + job.Schedule.GetType().ToString().Remove(0, 21) + Environment.NewLine;
        }
        catch(Exception e)
        {
          this.rchTxtInformation.Text = e.ToString();
          throw e;
        }
      }
    }

    private void btnPickForm_Click(object sender, EventArgs e)
    {
      // A new dialog is created here, so the filter and initial directory set on the designer's
      // openFileDialog1 do not apply.
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.FilterIndex = 2;
      openFileDialog.RestoreDirectory = true;
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          FileInfo pickedFile = new FileInfo(openFileDialog.FileName);

          // Only files ending in ".xsn" (case-sensitive) are accepted. A rejected file leaves the
          // earlier selection, if any, in place.
          if (!pickedFile.FullName.EndsWith(".xsn"))
          {
            MessageBox.Show("Please pick a proper form template file.");
            return;
          }
          fileInfo = pickedFile;

          txtFile.Text = fileInfo.FullName;

          // Restarting msg here means a later verification appends its results after this header.
          msg = new StringBuilder();
          msg.Append("Form template selected:" + Environment.NewLine + fileInfo.FullName);
          rchTxtInformation.Text = msg.ToString();
        }
        catch (Exception ex)
        {
          rchTxtInformation.Text += Environment.NewLine + "Error: Could not read file from disk. Original error: " + ex.Message;
        }

      }
    }

    private void btnVerifyForm_Click(object sender, EventArgs e)
    {
      // The same extension check as when the form is picked; it also stops here when no form has
      // been picked.
      if (fileInfo == null || !fileInfo.FullName.EndsWith(".xsn"))
      {
        MessageBox.Show("Please pick a proper form template file.");
        return;
      }


      // An empty collection means the verifier reported no problems.
      ConverterMessageCollection cmc = FormTemplateCollection.VerifyFormTemplate(fileInfo.FullName);
      if (cmc.Count == 0)
      {
       msg.Append("There are no problems with this form template.").Append(Environment.NewLine);
      }
      else
      {
        foreach (ConverterMessage converterMessage in cmc)
        {
          msg.Append(" ").Append(converterMessage.ShortMessage).Append(": ").Append(converterMessage.DetailedMessage).Append(Environment.NewLine);
        }
      }

      rchTxtInformation.Text = msg.ToString();
      rchTxtInformation.Refresh();

      // Only the button caption changes; clicking it still runs the same InstallFeature path.
      if (msg.ToString().Contains("already exists")) btnInstall.Text = "Remove and Install Form";
    }

    private void btnDeactivate_Click(object sender, EventArgs e)
    {
      if (this.listActivatedFeatures.SelectedItem == null)
      {
        MessageBox.Show("Please select an item in the activated features list.");
        return;
      }
      // The null check above guarantees a selection, and the list holds only FeatureItem objects
      // added by PopulateActivatedFeatures.
      DeactivateFeature((this.listActivatedFeatures.SelectedItem as FeatureItem).ID);
      PopulateFeatures();
    }

    private void btnActivateFeature_Click(object sender, EventArgs e)
    {
      if (this.listDeactivatedFeatures.SelectedItem == null)
      {
        MessageBox.Show("Please select an item in the deactivated features list.");
        return;
      }
      ActivateFeature((this.listDeactivatedFeatures.SelectedItem as FeatureItem).ID);
      PopulateFeatures();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
      PopulateFeatures();
    }

    private void btnRemoveFeature_Click(object sender, EventArgs e)
    {
      if (this.listActivatedFeatures.SelectedItem == null)
      {
        MessageBox.Show("Please select an item in the activated features list.");
        return;
      }
      RemoveFeature((this.listActivatedFeatures.SelectedItem as FeatureItem).ID);
      PopulateFeatures();
    }

    private void btnInstall_Click(object sender, EventArgs e)
    {

      if (fileInfo == null)
      {
        MessageBox.Show("Please select a form template.");
        return;
      }

      InstallFeature();
    }

    private void grpFormTemplateManagement_Enter(object sender, EventArgs e)
    {

    }

    private void chxOldForm_CheckedChanged(object sender, EventArgs e)
    {
      // GenerateScriptFile checks chxOldForm too, so a radio button left selected while the box is
      // unchecked has no effect on the script.
      this.grpDeployOldFormOptions.Enabled = this.chxOldForm.Checked;
    }

    private void btnGenerateScript_Click(object sender, EventArgs e)
    {
      if (fileInfo == null)
      {
        MessageBox.Show("Please select a form template.");
        return;
      }

      GenerateScriptFile();
    }

    private void btnClearAll_Click(object sender, EventArgs e)
    {
      this.rchTxtInformation.Text = "";
    }

    private void btnShowHideFeatureManager_Click(object sender, EventArgs e)
    {
      // Toggling the panel also switches the window between the two fixed widths and flips the
      // caption to match.
      this.splitContainer2.Panel2Collapsed = !this.splitContainer2.Panel2Collapsed;
      if (splitContainer2.Panel2Collapsed)
      {
        this.Width = 484; //arbitrary setting
        this.btnShowHideFeatureManager.Text = "Show Feature Manager";
      }
      else
      {
        this.Width = 970; //arbitrary setting
        this.btnShowHideFeatureManager.Text = "Hide Feature Manager";
      }
      
    }
  }
}

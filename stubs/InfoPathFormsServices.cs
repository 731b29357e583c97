// Stand-in for InfoPath Forms Services (Microsoft.Office.InfoPath.Server.Administration), a
// server that can't run here: only the types and members that the tool calls. It verifies a form
// template from the file itself and the form templates that the farm file lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.SharePoint.Administration;

namespace Microsoft.Office.InfoPath.Server.Administration
{
  public class FormsService
  {
    internal readonly List<string> FormTemplateFiles = new List<string>();
  }

  public class FormTemplateCollection
  {
    /// <summary>
    /// Checks a form template without installing it. A form template (.xsn) is a cabinet file,
    /// which starts with the bytes "MSCF". No message means no problem.
    /// </summary>
    public static ConverterMessageCollection VerifyFormTemplate(string formTemplatePath)
    {
      ConverterMessageCollection messages = new ConverterMessageCollection();
      try
      {
        byte[] signature = new byte[4];
        using (FileStream stream = File.OpenRead(formTemplatePath))
        {
          if (stream.Read(signature, 0, 4) < 4 || Encoding.ASCII.GetString(signature) != "MSCF")
          {
            messages.Add("Invalid form template", "The file " + formTemplatePath + " is not a cabinet file, so it is not a form template.");
          }
        }
      }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
      {
        messages.Add("The form template cannot be read", e.Message);
      }

      string fileName = Path.GetFileName(formTemplatePath);
      FormsService formsService = SPFarm.Local.Services.GetValue<FormsService>("");
      if (formsService.FormTemplateFiles.Exists(file => string.Equals(file, fileName, StringComparison.OrdinalIgnoreCase)))
      {
        messages.Add("Form template already exists", "A form template with the file name " + fileName + " already exists in the farm.");
      }
      return messages;
    }
  }

  public class ConverterMessageCollection : IEnumerable
  {
    private readonly List<ConverterMessage> messages = new List<ConverterMessage>();

    public int Count
    {
      get { return messages.Count; }
    }

    internal void Add(string shortMessage, string detailedMessage)
    {
      messages.Add(new ConverterMessage(shortMessage, detailedMessage));
    }

    public IEnumerator GetEnumerator()
    {
      return messages.GetEnumerator();
    }
  }

  public class ConverterMessage
  {
    private readonly string shortMessage;
    private readonly string detailedMessage;

    internal ConverterMessage(string shortMessage, string detailedMessage)
    {
      this.shortMessage = shortMessage;
      this.detailedMessage = detailedMessage;
    }

    public string ShortMessage
    {
      get { return shortMessage; }
    }

    public string DetailedMessage
    {
      get { return detailedMessage; }
    }
  }
}

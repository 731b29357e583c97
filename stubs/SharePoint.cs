// Stand-in for SharePoint 2007 (Microsoft.SharePoint, Microsoft.SharePoint.Administration), a
// server that can't run here: only the types and members that the tool calls. The farm lives in
// memory for the run, loaded once from the XML file that the environment variable SHAREPOINT_FARM
// names, else from farm.xml beside the program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Microsoft.Office.InfoPath.Server.Administration;
using Microsoft.SharePoint.Administration;

namespace Microsoft.SharePoint.Administration
{
  public class SPFarm
  {
    private static SPFarm local;
    private readonly SPFeatureDefinitionCollection featureDefinitions = new SPFeatureDefinitionCollection();
    private readonly SPServiceCollection services = new SPServiceCollection();
    internal readonly Dictionary<string, SPFeatureCollection> Sites = new Dictionary<string, SPFeatureCollection>();

    public static SPFarm Local
    {
      get
      {
        if (local == null)
        {
          local = Load(Environment.GetEnvironmentVariable("SHAREPOINT_FARM") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "farm.xml"));
        }
        return local;
      }
    }

    public SPFeatureDefinitionCollection FeatureDefinitions
    {
      get { return featureDefinitions; }
    }

    public SPServiceCollection Services
    {
      get { return services; }
    }

    internal static string SiteKey(string url)
    {
      return url.Trim().TrimEnd('/').ToLowerInvariant();
    }

    private static SPFarm Load(string path)
    {
      XElement root = XElement.Load(path);
      SPFarm farm = new SPFarm();
      foreach (XElement definition in root.Elements("featureDefinition"))
      {
        farm.featureDefinitions.Items.Add(new SPFeatureDefinition((Guid)definition.Attribute("id"), (string)definition.Attribute("title")));
      }
      foreach (XElement site in root.Elements("site"))
      {
        SPFeatureCollection features = new SPFeatureCollection(farm);
        foreach (XElement feature in site.Elements("feature"))
        {
          features.ActiveIds.Add((Guid)feature.Attribute("id"));
        }
        farm.Sites[SiteKey((string)site.Attribute("url"))] = features;
      }
      FormsService formsService = new FormsService();
      foreach (XElement template in root.Elements("formTemplate"))
      {
        formsService.FormTemplateFiles.Add((string)template.Attribute("file"));
      }
      farm.services.Items.Add(formsService);
      return farm;
    }
  }

  public class SPServiceCollection
  {
    internal readonly List<object> Items = new List<object>();

    public T GetValue<T>(string name)
    {
      foreach (object service in Items)
      {
        if (service is T)
        {
          return (T)service;
        }
      }
      return default(T);
    }
  }

  public class SPFeatureDefinition
  {
    private readonly Guid id;
    private readonly string title;

    internal SPFeatureDefinition(Guid id, string title)
    {
      this.id = id;
      this.title = title;
    }

    public Guid Id
    {
      get { return id; }
    }

    public string GetTitle(CultureInfo culture)
    {
      return title;
    }
  }

  public class SPFeatureDefinitionCollection : IEnumerable<SPFeatureDefinition>
  {
    internal readonly List<SPFeatureDefinition> Items = new List<SPFeatureDefinition>();

    internal SPFeatureDefinition Find(Guid id)
    {
      return Items.Find(definition => definition.Id == id);
    }

    /// <summary>
    /// Uninstalls the feature definition from the farm.
    /// </summary>
    public void Remove(Guid id)
    {
      SPFeatureDefinition definition = Find(id);
      if (definition == null)
      {
        throw new InvalidOperationException("Feature '" + id + "' is not installed in this farm.");
      }
      Items.Remove(definition);
    }

    public IEnumerator<SPFeatureDefinition> GetEnumerator()
    {
      return Items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  public class SPWebApplication
  {
    private readonly List<SPJobDefinition> jobDefinitions = new List<SPJobDefinition>();

    /// <summary>
    /// The web application's timer jobs; the farm file lists none.
    /// </summary>
    public List<SPJobDefinition> JobDefinitions
    {
      get { return jobDefinitions; }
    }
  }

  public class SPJobDefinition
  {
    public string Title { get; set; }
    public DateTime LastRunTime { get; set; }
    public SPSchedule Schedule { get; set; }
  }
}

namespace Microsoft.SharePoint
{
  public abstract class SPSchedule
  {
  }

  public class SPSite : IDisposable
  {
    private readonly SPFeatureCollection features;

    /// <summary>
    /// Opens the farm's site with that URL; a URL that the farm doesn't hold throws.
    /// </summary>
    public SPSite(string url)
    {
      if (!SPFarm.Local.Sites.TryGetValue(SPFarm.SiteKey(url), out features))
      {
        throw new FileNotFoundException("The Web application at " + url + " could not be found.");
      }
    }

    public SPFeatureCollection Features
    {
      get { return features; }
    }

    public SPWebApplication WebApplication
    {
      get { return new SPWebApplication(); }
    }

    public void Dispose()
    {
    }
  }

  public class SPFeature
  {
    private readonly SPFarm farm;
    private readonly Guid id;

    internal SPFeature(SPFarm farm, Guid id)
    {
      this.farm = farm;
      this.id = id;
    }

    /// <summary>
    /// The farm's definition of this feature, or null when the farm has none.
    /// </summary>
    public SPFeatureDefinition Definition
    {
      get { return farm.FeatureDefinitions.Find(id); }
    }
  }

  /// <summary>
  /// A site's active features, shared by every SPSite of that URL.
  /// </summary>
  public class SPFeatureCollection : IEnumerable<SPFeature>
  {
    private readonly SPFarm farm;
    internal readonly List<Guid> ActiveIds = new List<Guid>();

    internal SPFeatureCollection(SPFarm farm)
    {
      this.farm = farm;
    }

    /// <summary>
    /// Activates the farm's feature definition with that id on the site.
    /// </summary>
    public SPFeature Add(Guid id)
    {
      if (farm.FeatureDefinitions.Find(id) == null)
      {
        throw new InvalidOperationException("Feature '" + id + "' is not installed in this farm, and cannot be added to this scope.");
      }
      if (ActiveIds.Contains(id))
      {
        throw new InvalidOperationException("Feature '" + id + "' is already activated at this scope.");
      }
      ActiveIds.Add(id);
      return new SPFeature(farm, id);
    }

    /// <summary>
    /// Deactivates the feature with that id on the site.
    /// </summary>
    public void Remove(Guid id)
    {
      if (!ActiveIds.Remove(id))
      {
        throw new InvalidOperationException("Feature '" + id + "' is not activated at this scope.");
      }
    }

    public IEnumerator<SPFeature> GetEnumerator()
    {
      foreach (Guid id in ActiveIds)
      {
        yield return new SPFeature(farm, id);
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}

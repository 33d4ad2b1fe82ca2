/*
 * Turns a control tree into XML text. Each control becomes an element named by its ControlName,
 * with attributes gathered by every registered property mapper and its children nested
 * recursively. Along the way, each control with an id or idMso value is recorded in the current
 * artifact. A ribbon, context-menu or backstage root tag selects that artifact, and the artifact
 * is then passed down to the children.
 */
using System;

namespace ZaltaVan.Model.CustomUI
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using Artifacts;
  using Artifacts.Ribbon;
  using PropertyMappers;
  using Properties;

  /// <summary>
  /// Properties for one control in the order they were added, which is also the order of the
  /// attributes in the XML. Null adds are dropped.
  /// </summary>
  internal class ControlPropertyCollection
  {
    private readonly List<PropertyBase> _properties = new List<PropertyBase>();

    public ControlPropertyCollection()
    {
    }

    public void Clear()
    {
      _properties.Clear();
    }

    public void Add(PropertyBase property)
    {
      if (property != null)
      {
        this._properties.Add(property);
      }
    }

    /// <summary>
    /// Returns the first property of type T, or null when none was added.
    /// </summary>
    public T Find<T>() where T : PropertyBase
    {
      return _properties.OfType<T>().FirstOrDefault();
    }

    public string ToXml()
    {
      StringBuilder result = new StringBuilder();
      foreach (var property in _properties)
      {
        // AutoScale attributes are left out when the host application reports it cannot support
        // them.
        if (property is AutoScaleProperty &&
            !ZaltaVan.Model.Office.OfficeGlobals.Instance.PuOfficeApplication.CanSupportAutoScaleProperty)
        {
          continue;
        }

        string xmlAttribute = property.GetXml();

        if (!string.IsNullOrEmpty(xmlAttribute))
        {
          result.Append(xmlAttribute);
        }
      }

      return result.ToString();
    }
  }

  internal static class ControlXmlSerializer
  {
    private const string XML_OPEN_TAG = "<";
    private const string XML_CLOSE_TAG = ">";
    private const string XML_OPEN_CLOSE_TAG = "</";
    private const string XML_CLOSE_CLOSE_TAG = "/>";

    public static string ToXml(ControlBase control, PuArtifact artifact = null)
    {
      StringBuilder xmlBuilder = new StringBuilder();

      AppendControl(control, artifact, xmlBuilder);
      return xmlBuilder.ToString();
    }

    private static void AppendControl
      (ControlBase control, PuArtifact artifact, StringBuilder xmlBuilder)
    {
      // A recognized root tag switches to its own artifact. That artifact then reaches every
      // descendant unless another such tag appears deeper.
      artifact = ResolveArtifact(control, artifact);

      // The properties are built before registration because the id is read from them.
      ControlPropertyCollection properties = CreateXmlProperties(control);
      RegisterControlInArtifact(control, properties, artifact);

      xmlBuilder
        .Append(XML_OPEN_TAG)
        .Append(control.ControlName)
        .Append(properties.ToXml().TrimEnd());

      // A control with children gets an open tag, its children on the following lines and a
      // closing tag, while a leaf gets a self-closing tag. Example: a group with one button yields
      // three lines: <group ...>, <button .../>, </group>.
      if (control.Children.Count > 0)
      {
        xmlBuilder.AppendLine(XML_CLOSE_TAG);

        foreach (var child in control.Children)
        {
          AppendControl(child, artifact, xmlBuilder);
        }

        xmlBuilder
          .Append(XML_OPEN_CLOSE_TAG)
          .Append(control.ControlName).AppendLine(XML_CLOSE_TAG);
      }
      else
      {
        xmlBuilder.AppendLine(XML_CLOSE_CLOSE_TAG);
      }
    }

    private static ControlPropertyCollection CreateXmlProperties(ControlBase control)
    {
      ControlPropertyCollection properties = new ControlPropertyCollection();
      // InitializeProperties is called before any mapper runs, and every mapper adds to the same
      // collection.
      control.InitializeProperties();
      foreach (var mapper in PropertyMapperRegistry.All)
      {
        mapper.Map(control, properties);
      }

      return properties;
    }

    private static PuArtifact ResolveArtifact(ControlBase control, PuArtifact artifact)
    {
      if (control.ControlName == RibbonControlsBuilder.XML_TAG_RIBBON)
      {
        return PuArtifactsManager.RibbonArtifact;
      }
      else if (control.ControlName == RibbonControlsBuilder.XML_TAG_CONTEXT_MENU)
      {
        return PuArtifactsManager.ContextMenusArtifact;
      }
      else if (control.ControlName == RibbonControlsBuilder.XML_TAG_BACKSTAGE)
      {
        return PuArtifactsManager.BackstageArtifact;
      }

      return artifact;
    }

    private static void RegisterControlInArtifact
      (ControlBase control, ControlPropertyCollection properties, PuArtifact artifact)
    {
      // With no artifact, as under a plain ToXml call with no recognized root tag above, nothing
      // is recorded.
      if (artifact == null)
      {
        return;
      }

      IdProperty idProperty = properties.Find<IdProperty>();
      // id takes precedence, and idMso is used only when id is missing or empty. A control with
      // neither is not registered.
      if (!String.IsNullOrEmpty(idProperty?.DisplayValue))
      {
        artifact.SetControlBase(idProperty.DisplayValue, control);
      }
      else
      {
        IdMsoProperty idMSoProperty = properties.Find<IdMsoProperty>();
        if (!string.IsNullOrEmpty(idMSoProperty?.DisplayValue))
        {
          artifact.SetControlBase(idMSoProperty.DisplayValue, control);
        }
      }
    }
  }
}

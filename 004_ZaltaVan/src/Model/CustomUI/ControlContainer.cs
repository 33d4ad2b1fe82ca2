/*
 * Builds a tree of controls. Each add sets the child's Parent to this container before appending
 * it to Children. The queries walk nested ControlContainer children recursively.
 */
using ZaltaVan.Model.CustomUI.Interfaces;

namespace ZaltaVan.Model.CustomUI
{
  using System.Collections.Generic;
  using System.Linq;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

  public class ControlContainer : ControlBase, IControlContainer
  {
    public ControlContainer()
    {
    }

    public void AddChildren(List<ControlBase> ribbonInfos)
    {
      foreach (var ribbonInfo in ribbonInfos)
      {
        AddChild(ribbonInfo);
      }
    }

    public void AddChild(ControlBase ribbonInfo)
    {
      ribbonInfo.Parent = this;
      Children.Add(ribbonInfo);
    }

    /// <summary>
    /// Only an argument that is also a ControlBase is attached. Any other IControlContainer is
    /// skipped without error.
    /// </summary>
    public void AddChildren(IControlContainer ribbonInfo)
    {
      if (ribbonInfo is ControlBase controlBase)
      {
        AddChild(controlBase);
      }
    }

    public void AddChildren(List<IControlContainer> ribbonInfos)
    {
      foreach (var ribbonInfo in ribbonInfos)
      {
        AddChildren(ribbonInfo);
      }
    }

    /// <summary>
    /// Direct children come first, then the descendants of each child container. Example: with
    /// children A (holding B, which holds C) and D, the result is A, D, B, C.
    /// </summary>
    public IEnumerable<ControlBase> GetAllChildren()
    {
      return Children.Concat(Children.OfType<ControlContainer>()
          .SelectMany(container => container.GetAllChildren()));
    }

    public IEnumerable<T> GetAllChildren<T>() where T : ISupportProperty
    {
      return Children.OfType<T>().Concat(Children.OfType<ControlContainer>()
        .SelectMany(container => container.GetAllChildren().OfType<T>()));
    }
  }
}

/*
 * Subclasses TaskPaneShapeGroup without adding members; its only constructor passes rangeName
 * unchanged to the base.
 */
namespace ZalbeVik.Model.Sankey
{
  using ZaltaVan.Model.DynamicShapes;

  public class SankeyGroup : TaskPaneShapeGroup
  {
    #region Constructors
    public SankeyGroup(string rangeName)
      : base(rangeName)
    {
    }
    #endregion
  }
}

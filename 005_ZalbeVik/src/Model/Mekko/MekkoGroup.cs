/*
 * Subclasses TaskPaneShapeGroup without adding members; its only constructor passes rangeName
 * unchanged to the base.
 */
namespace ZalbeVik.Model.Mekko
{
  using ZaltaVan.Model.DynamicShapes;

  public class MekkoGroup : TaskPaneShapeGroup
  {
    #region Constructors
    public MekkoGroup(string rangeName)
      : base(rangeName)
    {
    }
    #endregion
  }
}

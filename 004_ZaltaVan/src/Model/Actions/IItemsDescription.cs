/*
 * Describes a list of items by their count, one shared item size, and an image and a label for
 * each index.
 */
namespace ZaltaVan.Model.Actions {
    public interface IItemsDescription
    {
        int GetItemCount();

        int GetItemHeight();

        int GetItemWidth();

        string GetItemImage(int index);

        string GetItemLabel(int index);
    }
}

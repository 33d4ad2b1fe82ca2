/*
 * Presents a count and a float indexer whose get and set forward to subclass-supplied
 * GetAdjustment and SetAdjustment. Index range is not checked at this level, and Count is only the
 * number given at construction.
 */
namespace ZaltaVan.Model.Office
{
    public abstract class PuAdjustments
    {
        #region Methods

        protected abstract void SetAdjustment(int index, float value);

        protected abstract float GetAdjustment(int index);

        #endregion

        #region Ctor

        protected PuAdjustments(int count)
        {
            Count = count;
        }

        #endregion

        #region Properties

        public int Count { get; }

        public float this[int index]
        {
            get => GetAdjustment(index);
            set => SetAdjustment(index, value);
        }

        #endregion
    }
}

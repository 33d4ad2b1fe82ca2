/*
 * Wraps one text run so the action receives it through the PptTextRange2 overload.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction
{
    internal class TextRange2ShapeObject : IShapeObject
    {
        private readonly PptTextRange2 _textRange2;

        public TextRange2ShapeObject(PptTextRange2 textRange2)
        {
            _textRange2 = textRange2;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.Execute(_textRange2);
        }
    }
}

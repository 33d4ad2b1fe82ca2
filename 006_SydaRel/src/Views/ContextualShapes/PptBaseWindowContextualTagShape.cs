/*
 * Exposes the base ViewModel typed as a tag-shape view model. The getter returns null when
 * ViewModel holds some other type.
 */
using GalaSoft.MvvmLight.Messaging;
using SydaRel.ViewModels.ContextualShapes;

namespace SydaRel.Views.ContextualShapes
{
	public abstract class PptBaseWindowContextualTagShape : PptBaseWindowContextual
	{
		protected PptBaseWindowContextualTagShape(IMessenger messenger) : base(messenger)
		{
		}

		internal PptBaseWindowContextualTagShapeViewModel PptViewModel
		{
			get => ViewModel as PptBaseWindowContextualTagShapeViewModel;
			set => ViewModel = value;
		}
	}
}

// Stand-in for OxyPlot.Xamarin.Forms' PlotView, the chart view (on a phone its renderer draws the
// chart); it draws nothing. It holds the OxyPlot.Core PlotModel, attaches itself to it as the
// model's view, and lets the model update its data when the model or the view asks for it.
using System;
using OxyPlot;

namespace OxyPlot.Xamarin.Forms
{
    /// <summary>
    /// A view showing one <see cref="PlotModel"/>. A model can be shown by one view at a time, as
    /// with the real control; setting another model releases the previous one.
    /// </summary>
    public class PlotView : global::Xamarin.Forms.View, IPlotView
    {
        public static readonly global::Xamarin.Forms.BindableProperty ModelProperty =
            global::Xamarin.Forms.BindableProperty.Create(nameof(Model), typeof(PlotModel), typeof(PlotView), null,
                propertyChanged: OnModelChanged);

        private PlotModel attachedModel;

        /// <summary>The chart shown by this view.</summary>
        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        private static void OnModelChanged(global::Xamarin.Forms.BindableObject bindable, object oldValue, object newValue)
        {
            ((PlotView)bindable).AttachModel((PlotModel)newValue);
        }

        private void AttachModel(PlotModel model)
        {
            if (attachedModel != null)
            {
                ((IPlotModel)attachedModel).AttachPlotView(null);
                attachedModel = null;
            }

            if (model != null)
            {
                // Throws when the model is already shown by another view.
                ((IPlotModel)model).AttachPlotView(this);
                attachedModel = model;
            }

            InvalidatePlot(true);
        }

        Model IView.ActualModel => attachedModel;

        PlotModel IPlotView.ActualModel => attachedModel;

        IController IView.ActualController => null;

        OxyRect IView.ClientArea => new OxyRect(0, 0, Math.Max(0, Width), Math.Max(0, Height));

        /// <summary>
        /// Brings the model up to date (axes, series data) when <paramref name="updateData"/> is set;
        /// there is no drawing to refresh.
        /// </summary>
        public void InvalidatePlot(bool updateData = true)
        {
            var model = attachedModel;
            if (model == null)
            {
                return;
            }

            lock (model.SyncRoot)
            {
                ((IPlotModel)model).Update(updateData);
            }
        }

        void IPlotView.HideTracker()
        {
        }

        void IPlotView.ShowTracker(TrackerHitResult trackerHitResult)
        {
        }

        void IPlotView.SetClipboardText(string text)
        {
        }

        void IView.SetCursorType(CursorType cursorType)
        {
        }

        void IView.HideZoomRectangle()
        {
        }

        void IView.ShowZoomRectangle(OxyRect rectangle)
        {
        }
    }
}

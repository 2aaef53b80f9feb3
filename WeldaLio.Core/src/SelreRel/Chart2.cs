using Microcharts;
using Xamarin.Forms;

namespace SelreRel
{
    /// <summary>
    /// Base of the app's charts. The view showing the chart calls InitializeScalingFactor, which
    /// passes the device's scaling factor to OnInitializeScalingFactor once per chart, since
    /// subclasses scale sizes in place.
    /// </summary>
    public abstract class Chart2 : Chart, IScalingFactorChart
    {
        private bool _isScalingFactorInitialized;

        void IScalingFactorChart.InitializeScalingFactor()
        {
            if (_isScalingFactorInitialized)
            {
                return;
            }
            _isScalingFactorInitialized = true;
            OnInitializeScalingFactor((float) Device.Info.ScalingFactor);
        }

        protected virtual void OnInitializeScalingFactor(float scalingFactor)
        {
        }
    }
}

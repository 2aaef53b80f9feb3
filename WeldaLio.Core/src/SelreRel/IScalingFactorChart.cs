/*
 * Declares one method for a chart to initialize its scaling factor.
 */
namespace SelreRel
{
    interface IScalingFactorChart
    {
        void InitializeScalingFactor();
    }
}

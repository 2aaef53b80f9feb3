/*
 * Internal enum with two values, Using then Lapsed, numbered 0 and 1.
 */
namespace WeldaLio.Core.ViewModels
{
    enum RechargeCheckedType
    {
        //正在使用
        Using, 
        //过期
        Lapsed
    }
}

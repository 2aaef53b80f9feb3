namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 生产订单状态
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public enum TaskStatusEnum
    {
        计划中 = 10,

        暂停中 = 20,

        生产中 = 30,

        已完成 = 40,

        已终止 = 50,
    }
}

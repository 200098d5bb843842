using UnityEngine;

/// <summary>
/// 可穿山甲SDK对外API入口
/// </summary>
public abstract class PangleBase
{
    /// <summary>
    /// 可穿山甲SDK版本信息
    /// </summary>
    public const string PangleSdkVersion = "3.5.0.0";
    
    /// <summary>
    /// 开启穿山甲SDK初始化委托
    /// </summary>
    /// <param name="callback">穿山甲SDK初始化状态回调</param>
    public delegate void InitializeSDK(PangleInitializeCallBack callback);

    /// <summary>
    /// 初始化穿山甲SDK回调
    /// </summary>
    /// <param name="success">初始化是否成功</param>
    /// <param name="message">初始化结果信息</param>
    public delegate void PangleInitializeCallBack(bool success, string message);
}

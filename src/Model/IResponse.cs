namespace VelraTro.Model
{
    /// <summary>
    /// 返回值类的接口
    /// </summary>
    public interface IResponse
    {
    }
}

namespace VelraTro.Model
{
    /// <summary>
    /// 请求类的接口
    /// </summary>
    public interface IRequest
    {
    }
}

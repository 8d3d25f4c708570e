namespace Analyze
{
    /// <summary>
    /// <para>HTMLを解析するクラスです</para>
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/09/05
    /// </remarks>
    public class BaseHTML
    {
    }
}

namespace Tallenex.RevitUE.Extentions.InsertElements.Grouping
{
    /// <summary>
    /// Marks a grouping manager; nothing calls a member through it.
    /// </summary>
    public interface IGroupingManager
    {
    }
}

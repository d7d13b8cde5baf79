namespace Assets.Scripts.Base.Util
{
    /// <summary>
    /// An item that JSONUtils writes through the plain object ToJsonObject gives, and that is read
    /// back with FromJsonObject.
    /// </summary>
    public interface IJsonItem
    {
        object ToJsonObject();

        void FromJsonObject(object obj);
    }
}

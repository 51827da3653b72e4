namespace GarmeRen.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of one item; the caller hands one in.
    /// </summary>
    public interface INameProvider<T>
    {
        string GetName(T item);
    }
}

namespace RalbeMex.Utilities.Dependencies
{
    public interface IArgument<T>
    {
        T Value { get; }
    }
}

namespace RalbeMex.BimCore.Enums
{
    public enum ParameterSource
    {
        Calculated
    }
}

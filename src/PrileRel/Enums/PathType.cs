namespace PrileRel.Enums
{
    /// <summary>
    /// Kind of path that ButtonFunctionValidate looks for at LCPath.
    /// </summary>
    public enum PathType
    {
        File,
        Directory
    }
}

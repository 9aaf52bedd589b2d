namespace SysaLix.EasyVisionSystem.AppCode
{
    /// <summary>
    /// What a settings form is opened for.
    /// </summary>
    public enum FormActionType
    {
        New,
        Edit,
        Copy
    }
}

namespace RaldeVex.Customs
{
    /// <summary>
    /// Enumerates the toner systems.
    /// </summary>
    public enum TonerSystem
    {
        /// <summary>
        /// Both is implicitly zero, so it is the default TonerSystem value.
        /// </summary>
        Both,
        Motobase = 3,
        Motocryl = 36
    }
}

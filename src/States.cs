namespace CitizenIDScanner
{
    /// <summary>
    /// A person's state after a save: checked in (Vào) or checked out (Ra).
    /// </summary>
    static class States
    {
        public const string Vao = "Vào";
        public const string Ra = "Ra";
    }

    static class Dates
    {
        /// <summary>
        /// The format the form shows dates in.
        /// </summary>
        public const string ddMMyyyy = "dd/MM/yyyy";
        /// <summary>
        /// The formats dates and times are stored in, so that text order is time order.
        /// </summary>
        public const string Date = "yyyy-MM-dd";
        public const string DateTime = "yyyy-MM-dd HH:mm:ss";
    }
}

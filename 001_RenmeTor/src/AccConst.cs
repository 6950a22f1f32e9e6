namespace RenmeTor
{
    static class AccConst
    {
        /// <summary>
        /// The caption of the program's message boxes.
        /// </summary>
        public const string MDIini = "RenmeTor";
    }
}

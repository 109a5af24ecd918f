namespace Business.Data
{
    /// <summary>
    /// Field lengths used in StringLength validation, so each must stay a constant.
    /// </summary>
    public static class Globals
    {
        public static class Validations
        {
            public const int Length_6 = 6;
            public const int Length_15 = 15;
            public const int Length_30 = 30;
            public const int Length_50 = 50;
            public const int Length_80 = 80;
            public const int Length_100 = 100;
        }
    }
}

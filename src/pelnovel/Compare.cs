namespace pelnovel
{
    /// <summary>
    /// Comparisons of lengths and capacities that ignore differences below Epsilon.
    /// </summary>
    public static class Compare
    {
        public const double Epsilon = 1e-9;

        public static bool LT(double a, double b)
        {
            return a < b - Epsilon;
        }

        public static bool GT(double a, double b)
        {
            return a > b + Epsilon;
        }
    }
}

namespace AppConstants
{
    /// <summary>
    /// Constants that determines the licensing and service type.
    /// </summary>
    public static class SubscriptionLevels
    {
        /// <summary>
        /// Tier values are upper-case text; a case-sensitive comparison needs the same case.
        /// </summary>
        public const string BetaTier = "BETA";
        public const string BasicTier = "BASIC";
        public const string PremiumTier = "PREMIUM";
    }

    /// <summary>
    /// Constants that determines the flight status.
    /// </summary>
    public static class FlightStatuses
    {
        public const string EnRoute = "En Route";
        public const string Arrived = "Arrived";
        public const string Diverted = "Diverted";
        public const string Cancelled = "Cancelled";
        public const string Aborted = "Aborted";
        /// <summary>
        /// Spelled "UnKnown" with a capital K; a case-sensitive comparison with "Unknown" will not
        /// match.
        /// </summary>
        public const string Unknown = "UnKnown";
        public const string Crashed = "Crashed";
    }
    /// <summary>
    /// Constants that determines service related metrics.
    /// </summary>
    public static class Limits
    {
        public const int LimitHigh = 50;
        public const int LimitLow = 30;
    }

    /// <summary>
    /// Constants that determines the response message  of any service operations.
    /// </summary>
    public static class ResponseStatus
    {
        /// <summary>
        /// Service replies are compared against this text, so it must match exactly what the
        /// service sends.
        /// </summary>
        public const string Success = "OK";
        public const string Failure = "ERROR";
    }

    /// <summary>
    /// Constants that determines the status of the user.
    /// </summary>
    public static class AccountStates
    {
        public const string Active = "ACTIVE";
        public const string Pending = "PENDING";
        public const string Inactive = "INACTIVE";
        public const string OnHold = "HOLD";
        /// <summary>
        /// Mixed case, unlike the other account states; comparisons against this text must match it
        /// exactly.
        /// </summary>
        public const string Unauthorized = "UnAuthorized";
    }
}

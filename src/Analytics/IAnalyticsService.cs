/*
 * Declares analytics event logging in three overloads: an event id alone, an id with one named
 * parameter value, or an id with a dictionary of parameters.
 */
using System;
using System.Collections.Generic;

namespace CalculaFarmaco.Analytics
{
    public interface IAnalyticsService
    {
        void LogEvent(String eventId);
        void LogEvent(String eventId, String paramName, String value);
        void LogEvent(String eventId, IDictionary<String, String> parameters);
    }
}

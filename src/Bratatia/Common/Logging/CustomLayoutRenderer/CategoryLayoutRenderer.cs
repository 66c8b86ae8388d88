/*
 * Writes the category stored in a log event's properties under the wrapper's category key as text,
 * such as "Policy", and writes "General" when the event carries no category.
 */
using System.Text;
using NLog;
using NLog.LayoutRenderers;

namespace Bratatia.Common.Logging.CustomLayoutRenderer
{
    [LayoutRenderer("category")]
    public class CategoryLayoutRenderer : LayoutRenderer
    {
        protected override void Append(StringBuilder builder, LogEventInfo logEvent)
        {
            object category;
            if (logEvent.Properties.TryGetValue(LoggerWrapper.CategoryKey, out category))
            {
                builder.Append(category);
            }
            else
            {
                builder.Append(LoggingCategoryType.General);
            }
        }
    }
}

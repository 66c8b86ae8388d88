/*
 * Wraps an NLog logger so that every event carries a LoggingCategoryType, which the custom
 * category layout renderer later writes out. Callers get an instance through GetLogger, either
 * with an explicit name or with the name of the calling class found by walking the stack. Each
 * level method first checks whether its level is enabled, then builds a LogEventInfo from its
 * arguments and hands it to the private Log method. Log stores the category under CategoryKey,
 * lets the static SetAdditionalPropertiesAction hook add further properties, and then writes the
 * event through the underlying logger.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using NLog;

namespace Bratatia.Common.Logging
{
    public class LoggerWrapper
    {
        
        /// <summary>
        /// Property key under which Log stores the category and from which CategoryLayoutRenderer
        /// reads it. It is also the name the renderer is registered under, so a layout refers to it
        /// as ${category}.
        /// </summary>
        public const string CategoryKey = "category";

        /// <summary>
        /// Underlying NLog logger, fixed at construction; every level check and every write in this
        /// class goes through it.
        /// </summary>
        private readonly Logger _logger;
        
        /// <summary>
        /// Registers the category renderer with NLog's default factory once, before the first
        /// instance is created or any static member is used. Reading the const CategoryKey alone
        /// does not trigger it, because const values are compiled into the caller.
        /// </summary>
        static LoggerWrapper()
        {
            NLog.Config.ConfigurationItemFactory.Default.LayoutRenderers.RegisterDefinition(CategoryKey, typeof(CustomLayoutRenderer.CategoryLayoutRenderer));
        }
        /// <summary>
        /// Optional hook shared by all wrappers and read on every event that passes its level
        /// check. It receives the event's property dictionary after the category is stored and
        /// before the write, so it can add or overwrite properties; null disables it.
        /// </summary>
        public static Action<IDictionary<object, object>>   SetAdditionalPropertiesAction { get; set; }

        #region Log Methods
        /// <summary>
        /// Debug
        /// </summary>
		public bool IsDebugEnabled
		{
			// Lets callers skip costly argument preparation when Debug events would be discarded
			// anyway; the other Is...Enabled properties do the same for their levels.
			get
			{
				return _logger.IsDebugEnabled;
			}
		}

        /// <summary>
        /// Trace
        /// </summary>
		public bool IsTraceEnabled
		{
			get
			{
				return _logger.IsTraceEnabled;
			}
		}

        /// <summary>
        /// Error
        /// </summary>
		public bool IsErrorEnabled
		{
			get
			{
				return _logger.IsErrorEnabled;
			}
		}

        /// <summary>
        /// Fatal
        /// </summary>
        public bool IsFatalEnabled
        {
            get
            {
                return _logger.IsFatalEnabled;
            }
        }

        /// <summary>
        /// Info
        /// </summary>
		public bool IsInfoEnabled
		{
			get
			{
				return _logger.IsInfoEnabled;
			}
		}

        /// <summary>
        /// Warn
        /// </summary>
		public bool IsWarnEnabled
		{
			get
			{
				return _logger.IsWarnEnabled;
			}
		}

        /// <summary>
        /// Names the logger after the class that called this method, as found by GetClassFullName,
        /// so no argument is needed; if the stack walk fails, the logger is named "NA".
        /// </summary>
        public static LoggerWrapper GetLogger()
        {
            return new LoggerWrapper(GetClassFullName());
        }

        /// <summary>
        /// Uses the given name as is; each call returns a new wrapper around NLog's logger of that
        /// name.
        /// </summary>
        public static LoggerWrapper GetLogger(string name)
        {
            return new LoggerWrapper(name);
        }

        private LoggerWrapper(string name)
        {
            // This name becomes the logger name in every LogEventInfo built by the level methods
            // below.
            _logger = LogManager.GetLogger(name);
        }

        #endregion

        #region Trace

            /// <summary>
            /// Write trace with format.
            /// </summary>
            public void Trace(LoggingCategoryType category, IFormatProvider formatProvider, [Localizable(false)] string message, params object[] args)
            {
                // Returning early when Trace is off avoids building the event and calling the
                // additional-properties hook; each level method repeats this check for its own
                // level.
                if (!_logger.IsTraceEnabled)
                {
                    return;
                }

                // The format provider is handed to NLog for formatting message with args, so
                // culture-sensitive values such as numbers and dates follow it.
                var info = new LogEventInfo(LogLevel.Trace, _logger.Name, formatProvider, message, args);

                Log(category, info);

            }

            /// <summary>
            /// Write trace.
            /// </summary>
            public void Trace(LoggingCategoryType category, [Localizable(false)] string message)
            {
                if (!_logger.IsTraceEnabled)
                {
                    return;
                }

                // No arguments are passed, so the message text is logged as given and braces in it
                // are not read as placeholders.
                var info = new LogEventInfo(LogLevel.Trace, _logger.Name, message);

                Log(category, info);
            }

            /// <summary>
            /// Write trace with complex message.
            /// </summary>
            public void Trace(LoggingCategoryType category, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsTraceEnabled)
                {
                    return;
                }

                // A null format provider leaves the culture choice to NLog.
                var info = new LogEventInfo(LogLevel.Trace, _logger.Name, null, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Write exception trace with trace complex message.
            /// </summary>
            public void Trace(LoggingCategoryType category, Exception exception, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsTraceEnabled)
                {
                    return;
                }

                // The exception travels on the event itself rather than in the text, so a layout
                // can render it separately from the message.
                var info = new LogEventInfo(LogLevel.Trace, _logger.Name, null, message, args, exception);

                Log(category, info);
            }

            /// <summary>
            /// Writes Exception trace.
            /// </summary>
            public void Trace(LoggingCategoryType category, Exception exception, IFormatProvider formatProvider,
                [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsTraceEnabled)
                {
                    return;
                }

                // The constructor takes provider, message, args and exception in that order; the
                // exception is again kept apart from the formatted text.
                var info = new LogEventInfo(LogLevel.Trace, _logger.Name, formatProvider, message, args, exception);

                Log(category, info);
            }

        #endregion

        #region Debug

            /// <summary>
            /// Format and writes Debug event.
            /// </summary>
            public void Debug(LoggingCategoryType category, IFormatProvider formatProvider, [Localizable(false)] string message, params object[] args)
            {
                // Works like the Trace overloads, but at Debug level. The enabled check reads the
                // logger's current state on each call, so a changed configuration takes effect
                // without creating new wrappers.
                if (!_logger.IsDebugEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Debug, _logger.Name, formatProvider, message, args);

                Log(category, info);
            }            

            /// <summary>
            /// Writes Debug event.
            /// </summary>
            public void Debug(LoggingCategoryType category, [Localizable(false)] string message)
            {
                if (!_logger.IsDebugEnabled)
                {
                    return;
                }

                // Single-argument form: the event has no parameters, so the message is not
                // formatted.
                var info = new LogEventInfo(LogLevel.Debug, _logger.Name, message);

                Log(category, info);
            }

            /// <summary>
            /// Writes Debug event with complex message.
            /// </summary>
            public void Debug(LoggingCategoryType category, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsDebugEnabled)
                {
                    return;
                }

                // A call that passes only a message binds to the two-argument overload, because C#
                // prefers a normal-form match over a params expansion. This overload is reached
                // when at least one argument follows the message.
                var info = new LogEventInfo(LogLevel.Debug, _logger.Name, null, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes Debug event with exception detail.
            /// </summary>
            public void Debug(LoggingCategoryType category, Exception exception, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsDebugEnabled)
                {
                    return;
                }

                // Attaching the exception does not change the level; it is still a Debug event and
                // is dropped when Debug is off.
                var info = new LogEventInfo(LogLevel.Debug, _logger.Name, null, message, args, exception);

                Log(category, info);
            }

            /// <summary>
            /// Format and Writes Debug event with exception detail.
            /// </summary>
            public void Debug(LoggingCategoryType category, Exception exception, IFormatProvider formatProvider,
                [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsDebugEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Debug, _logger.Name, formatProvider, message, args, exception);

                Log(category, info);
            }

        #endregion

        #region Info

            /// <summary>
            /// Writes info event.
            /// </summary>
            public void Info(LoggingCategoryType category, IFormatProvider formatProvider, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsInfoEnabled)
                {
                    return;
                }

                // Info-level counterpart of the formatted overloads above, with the same culture
                // handling.
                var info = new LogEventInfo(LogLevel.Info, _logger.Name, formatProvider, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes info event.
            /// </summary>
            public void Info(LoggingCategoryType category, [Localizable(false)] string message)
            {
                if (!_logger.IsInfoEnabled)
                {
                    return;
                }

                // Plain text at Info level, with no placeholder parsing.
                var info = new LogEventInfo(LogLevel.Info, _logger.Name, message);

                Log(category, info);
            }

            /// <summary>
            /// Writes info event.
            /// </summary>
            public void Info(LoggingCategoryType category, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsInfoEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Info, _logger.Name, null, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes info event with complex mesasge.
            /// </summary>
            public void Info(LoggingCategoryType category, Exception exception, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsInfoEnabled)
                {
                    return;
                }

                // Info events can carry an exception too; it is attached to the event and leaves
                // the level unchanged.
                var info = new LogEventInfo(LogLevel.Info, _logger.Name, null, message, args, exception);

                Log(category, info);
            }

            /// <summary>
            /// Writes info event with Exception detail.
            /// </summary>
            public void Info(LoggingCategoryType category, Exception exception, IFormatProvider formatProvider,
                [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsInfoEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Info, _logger.Name, formatProvider, message, args, exception);

                Log(category, info);
            }

        #endregion

        #region Warn

            /// <summary>
            /// Writes warn event with format.
            /// </summary>
            public void Warn(LoggingCategoryType category, IFormatProvider formatProvider, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsWarnEnabled)
                {
                    return;
                }

                // Warn-level formatted event; when Warn is disabled, nothing reaches the hook or
                // the logger.
                var info = new LogEventInfo(LogLevel.Warn, _logger.Name, formatProvider, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes warn event without format.
            /// </summary>
            public void Warn(LoggingCategoryType category, [Localizable(false)] string message)
            {
                if (!_logger.IsWarnEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Warn, _logger.Name, message);

                Log(category, info);
            }

            /// <summary>
            /// Writes warn event with complex message  without exception.
            /// </summary>
            public void Warn(LoggingCategoryType category, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsWarnEnabled)
                {
                    return;
                }

                // A call such as Warn(category, ex, "text") does not match this overload because
                // an Exception is not a string. It binds to the exception overload below with an
                // empty args array.
                var info = new LogEventInfo(LogLevel.Warn, _logger.Name, null, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes warn event with exception and complex message.
            /// </summary>
            public void Warn(LoggingCategoryType category, Exception exception, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsWarnEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Warn, _logger.Name, null, message, args, exception);

                Log(category, info);
            }

            /// <summary>
            /// Writes warn event with exception details.
            /// </summary>
            public void Warn(LoggingCategoryType category, Exception exception, IFormatProvider formatProvider,
                [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsWarnEnabled)
                {
                    return;
                }

                // Same construction as the other exception-and-provider overloads, at Warn level.
                var info = new LogEventInfo(LogLevel.Warn, _logger.Name, formatProvider, message, args, exception);

                Log(category, info);
            }

        #endregion

        #region Error

            /// <summary>
            /// Writes error event with format.
            /// </summary>
            public void Error(LoggingCategoryType category, IFormatProvider formatProvider, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsErrorEnabled)
                {
                    return;
                }

                // Error-level formatted event; all Error overloads share the IsErrorEnabled guard.
                var info = new LogEventInfo(LogLevel.Error, _logger.Name, formatProvider, message, args);

                Log(category, info);
            }


            /// <summary>
            /// Writes error event without format, or args.
            /// </summary>
            public void Error(LoggingCategoryType category, [Localizable(false)] string message)
            {
                if (!_logger.IsErrorEnabled)
                {
                    return;
                }

                // Plain message at Error level, used as given.
                var info = new LogEventInfo(LogLevel.Error, _logger.Name, message);

                Log(category, info);
            }

            /// <summary>
            /// Writes Error event with message, without exception.
            /// </summary>
            public void Error(LoggingCategoryType category, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsErrorEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Error, _logger.Name, null, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes Error event with message and exception.
            /// </summary>
            public void Error(LoggingCategoryType category, Exception exception, [Localizable(false)] string message)
            {
                if (!_logger.IsErrorEnabled)
                {
                    return;
                }

                // Error alone has this exception-with-plain-message overload. It passes null as
                // args, so the message text is used without placeholder formatting.
                var info = new LogEventInfo(LogLevel.Error, _logger.Name, null, message, null, exception);

                Log(category, info);
            }

            /// <summary>
            /// Writes Error event with message and exception.
            /// </summary>
            public void Error(LoggingCategoryType category, Exception exception, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsErrorEnabled)
                {
                    return;
                }

                // The exception and the formatted arguments both travel on the event; the message
                // template is formatted from args while the exception stays separate.
                var info = new LogEventInfo(LogLevel.Error, _logger.Name, null, message, args, exception);

                Log(category, info);
            }

            /// <summary>
            /// Writes Error event with message, and exception.
            /// </summary>
            public void Error(LoggingCategoryType category, Exception exception, IFormatProvider formatProvider,
                [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsErrorEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Error, _logger.Name, formatProvider, message, args, exception);

                Log(category, info);
            }

        #endregion

        #region Fatal

            /// <summary>
            /// Writes fatal event with format.
            /// </summary>
            public void Fatal(LoggingCategoryType category, IFormatProvider formatProvider, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsFatalEnabled)
                {
                    return;
                }

                // Fatal-level formatted event; like the other levels, it is dropped before
                // construction when Fatal is disabled.
                var info = new LogEventInfo(LogLevel.Fatal, _logger.Name, formatProvider, message, args);

                Log(category, info);
            }


            /// <summary>
            /// Writes fatal event without format.
            /// </summary>
            public void Fatal(LoggingCategoryType category, [Localizable(false)] string message)
            {
                if (!_logger.IsFatalEnabled)
                {
                    return;
                }

                // Plain Fatal message, with no placeholder parsing.
                var info = new LogEventInfo(LogLevel.Fatal, _logger.Name, message);

                Log(category, info);
            }

            /// <summary>
            /// Writes fatal event with complex message.
            /// </summary>
            public void Fatal(LoggingCategoryType category, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsFatalEnabled)
                {
                    return;
                }

                var info = new LogEventInfo(LogLevel.Fatal, _logger.Name, null, message, args);

                Log(category, info);
            }

            /// <summary>
            /// Writes fatal event with complex message, and exception.
            /// </summary>
            public void Fatal(LoggingCategoryType category, Exception exception, [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsFatalEnabled)
                {
                    return;
                }

                // The exception is attached while the message is formatted from args with NLog's
                // default culture handling.
                var info = new LogEventInfo(LogLevel.Fatal, _logger.Name, null, message, args, exception);

                Log(category, info);
            }

            /// <summary>
            /// Writes fatal event with exception and complex message.
            /// </summary>
            public void Fatal(LoggingCategoryType category, Exception exception, IFormatProvider formatProvider,
                [Localizable(false)] string message, params object[] args)
            {
                if (!_logger.IsFatalEnabled)
                {
                    return;
                }

                // Last overload: a Fatal event with exception, provider and args, routed through
                // Log like all others.
                var info = new LogEventInfo(LogLevel.Fatal, _logger.Name, formatProvider, message, args, exception);

                Log(category, info);
            }

        #endregion

       

        /// <summary>
        /// Finds the class that called the argument-free GetLogger by walking the call stack
        /// outward, skipping frames whose declaring type lives in mscorlib.dll. It returns "NA"
        /// when the walk throws.
        /// </summary>
        private static string GetClassFullName()
        {
            try
            {
                // Frame 0 is this method and frame 1 is GetLogger(), so the walk starts at frame
                // 2. For example, a static field initialiser in class Shop.Cart puts Cart's static
                // constructor there, giving the name "Shop.Cart".
                int classIndex = 2;
                while (true)
                {

                    // Passing false skips reading file and line information, which the name does
                    // not need.
                    MethodBase methodInfo = new StackFrame(classIndex, false).GetMethod();
                    Type declaringType = methodInfo.DeclaringType;
                    if (declaringType == null)
                    {
                        // A method with no declaring type, such as a dynamic method, supplies its
                        // own method name instead.
                        return methodInfo.Name;
                    }
                    // The index is incremented before the mscorlib test, so continue moves on to
                    // the next frame instead of re-reading this one.
                    classIndex++;
                    // A frame whose type lives in the core library would name a framework class,
                    // so the walk goes on outward until it finds another module.
                    if (declaringType.Module.Name.Equals(
                        "mscorlib.dll", StringComparison.OrdinalIgnoreCase))
                        continue;

                    // The first frame outside mscorlib.dll decides the name, including its
                    // namespace.
                    return declaringType.FullName;
                }
            }
            catch (Exception)
            {
                //lets not throw any exception for logging.
            }

            // Reached only when the walk threw. For example, past the outermost frame GetMethod
            // returns null and reading DeclaringType fails; logger creation then goes on with the
            // name "NA".
            return "NA";
        }

        /// <summary>
        /// Final step shared by every level method. Properties.Add would throw if the key already
        /// existed, but each caller passes a freshly built event, so the key is always absent. The
        /// hook runs after the category is stored and can see or overwrite it, and the write comes
        /// last so the hook's properties reach the targets.
        /// </summary>
        private void Log(LoggingCategoryType category, LogEventInfo info)
        {
            info.Properties.Add(CategoryKey, category);

            // Read once, so a hook cleared by another thread meanwhile is not called as null.
            var setAdditionalProperties = SetAdditionalPropertiesAction;
            if (setAdditionalProperties != null)
            {
                setAdditionalProperties(info.Properties);
            }
            // The caller has already checked the level; NLog still applies its own routing rules
            // and targets when writing.
            _logger.Log(info);
        }

    }
}

using System;

namespace gallelia.RoyalTS {
    /// <summary>
    /// Thin wrappers over String.Format that let a format string call formatting directly.
    /// </summary>
    public static class FormatExtensions
        {
        /// <summary>Defines an extension method on the <see cref="string"/> class, which lettes it format using the current culture.</summary>
        /// <param name="format">The format to apply.</param>
        /// <param name="args">An Object array that contains zero or more objects that are formatted (like the params args list).</param>
        /// <returns>A string which is formatted using the current culture and the values given as args.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the given format is null.</exception>
        public static String FormatWith(this String format, params Object[] args)
            {
            // Checked here so the exception names this method's own parameter.
            if (format == null) throw new ArgumentNullException("format");

            // Uses the current culture; a placeholder index beyond args throws FormatException.
            return String.Format(format, args);
            }

        /// <summary>Defines an extension method on the <see cref="string"/> class, which lettes it format using the given IFormatProvider and values passaed as arguments.</summary>
        /// <param name="format">The format to apply.</param>
        /// <param name="provider">An <see cref="IFormatProvider"/> that supplies culture-specific (localization) formatting info.</param>
        /// <param name="args">An Object array that contains zero or more objects that are formatted (like the params args list).</param>
        /// <returns>A string which is formatted using the given <see cref="IFormatProvider"/> and the values given as args.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the given format is null.</exception>
        public static String FormatWith(this String format, IFormatProvider provider, params Object[] args)
            {
            // A null provider is passed through, and String.Format then falls back to the current
            // culture.
            if (format == null) throw new ArgumentNullException("format");

            return String.Format(provider, format, args);
            }
        }
    }

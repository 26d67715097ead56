/*
 * Holds the logging filter: a bit mask of enabled categories plus, for each enabled category, a
 * bit mask of enabled levels. It also converts level lists such as "1,4" to and from those masks.
 * Enabling levels enables the category first, and disabling a category removes its levels too, so
 * the two stores change together. Queries check for the dictionary, which is created on the first
 * enable, and catch lookup failures, returning false or an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.Logging
{
    public sealed class LoggerItem
    {
        /// <summary>
        /// Bit mask of enabled categories; zero means none. EnableCategory and DisableCategory
        /// change it together with categoryDictionary.
        /// </summary>
        private LoggingCategories categories;
        /// <summary>
        /// Level mask for each category, keyed by the category's integer value. It is created on
        /// the first enable, so every read must allow for null.
        /// </summary>
        private Dictionary<int, LoggingLevels> categoryDictionary;

        /// <summary>
        /// Enables the category.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns></returns>
        public bool EnableCategory(LoggingCategories category)
        {
            bool result = false;

            try
            {
                if (IsCategoryValid(category))
                {
                    if (categoryDictionary == null)
                    {
                        categoryDictionary = new Dictionary<int, LoggingLevels>();
                    }

                    // Both checks must pass before the category is added, so a category whose bits
                    // are already set through another enabled value that includes them is not
                    // added again.
                    if (((categories & category) != category) &&
                        (!categoryDictionary.ContainsKey((int)category)))
                    {
                        categories |= category;

                        LoggingLevels logLevels = LoggingLevels.NONE;
                        categoryDictionary.Add((int)category, logLevels);

                        result = true;
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Disables the category.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns></returns>
        public bool DisableCategory(LoggingCategories category)
        {
            bool result = false;

            try
            {
                if (IsCategoryValid(category))
                {
                    if (categoryDictionary != null)
                    {
                        if ((categoryDictionary.ContainsKey((int)category)) &&
                            ((categories & category) == category))
                        {
                            // ~category clears just those bits and leaves the other categories
                            // enabled.
                            categories &= ~category;
                            categoryDictionary.Remove((int)category);

                            result = true;
                        }
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Enables the levels.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="levels">The levels.</param>
        /// <returns></returns>
        public bool EnableLevels(LoggingCategories category, LoggingLevels levels)
        {
            bool result = false;
            
            try
            {
                if (IsCategoryValid(category))
                {
                    EnableCategory(category); // just in case the category has not been enabled, enable it

                    categoryDictionary[(int)category] = levels; // overwrite any previous enabled levels, discard any previous disabled levels
                    result = true;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Enables the levels.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="levels">The levels.</param>
        /// <returns></returns>
        public bool EnableLevels(LoggingCategories category, String levels)
        {
            bool result = false;

            try
            {
                LoggingLevels logLevels = ConvertStringLevelsToEnum(levels);

                if ((logLevels > 0 ) && (EnableLevels(category, logLevels)))
                {
                    result = true;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Disables the levels.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public bool DisableLevels(LoggingCategories category, LoggingLevels level)
        {
            bool result = false;

            try
            {
                if ((IsCategoryValid(category)) &&
                    (IsLevelValid(level)) &&
                    (categoryDictionary != null))
                {
                    LoggingLevels levels = categoryDictionary[(int)category];
                    if ((levels & level) == level)
                    {
                        levels &= ~level;
                        categoryDictionary[(int)category] = levels;
                        result = true;
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Determines whether [is categories enabled].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is categories enabled]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsCategoriesEnabled()
        {
            if (categories > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Determines whether [is category enabled] [the specified category].
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>
        ///   <c>true</c> if [is category enabled] [the specified category]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsCategoryEnabled(LoggingCategories category)
        {
            if ((categories & category) == category)
                return true;

            return false;
        }

        /// <summary>
        /// Determines whether [is level enabled] [the specified category].
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="level">The level.</param>
        /// <returns>
        ///   <c>true</c> if [is level enabled] [the specified category]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsLevelEnabled(LoggingCategories category, LoggingLevels level)
        {
            bool result = false;

            try
            {
                if (categoryDictionary != null)
                {
                    if (categoryDictionary.ContainsKey((int)category))
                    {
                        LoggingLevels levels = categoryDictionary[(int)category];
                        if ((levels > 0) && ((levels & level) == level))
                        {
                            result = true;
                        }
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Determines whether [is category valid] [the specified category].
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>
        ///   <c>true</c> if [is category valid] [the specified category]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsCategoryValid(LoggingCategories category)
        {
            if (category <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Determines whether [is level valid] [the specified level].
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns>
        ///   <c>true</c> if [is level valid] [the specified level]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsLevelValid(LoggingLevels level)
        {
            if (level <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Converts the string levels to enum.
        /// </summary>
        /// <param name="levels">The levels.</param>
        /// <returns></returns>
        public LoggingLevels ConvertStringLevelsToEnum(String levels)
        {
            LoggingLevels logLevels = LoggingLevels.NONE;

            try
            {
                // Only the whole string "ALL", in any letter case, expands to all ten levels; in
                // "1,ALL" the ALL token is unknown, so the result is ONE.
                if (levels.ToUpper().Trim().Equals("ALL"))
                {
                    levels = "1,2,3,4,5,6,7,8,9,10";
                }

                levels = levels.Replace(" ", "").Trim(new[] { ',' });

                if (levels.Length > 0)
                {
                    String[] delimitedLevels = levels.Split(',');
                    foreach (String level in delimitedLevels)
                    {
                        // Skips empty pieces from doubled commas such as "1,,4".
                        if (level.Length > 0)
                        {
                            switch (level)
                            {
                                case "1":
                                    logLevels |= LoggingLevels.ONE;
                                    break;

                                case "2":
                                    logLevels |= LoggingLevels.TWO;
                                    break;

                                case "3":
                                    logLevels |= LoggingLevels.THREE;
                                    break;

                                case "4":
                                    logLevels |= LoggingLevels.FOUR;
                                    break;

                                case "5":
                                    logLevels |= LoggingLevels.FIVE;
                                    break;

                                case "6":
                                    logLevels |= LoggingLevels.SIX;
                                    break;

                                case "7":
                                    logLevels |= LoggingLevels.SEVEN;
                                    break;

                                case "8":
                                    logLevels |= LoggingLevels.EIGHT;
                                    break;

                                case "9":
                                    logLevels |= LoggingLevels.NINE;
                                    break;

                                case "10":
                                    logLevels |= LoggingLevels.TEN;
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return logLevels;
        }

        /// <summary>
        /// Converts the enum levels to string.
        /// </summary>
        /// <param name="levels">The levels.</param>
        /// <returns></returns>
        public String ConvertEnumLevelsToString(LoggingLevels levels)
        {
            String str = String.Empty;

            try
            {
                if (levels > 0)
                {
                    if ((levels & LoggingLevels.ONE) == LoggingLevels.ONE)
                    {
                        str += "1,";
                    }

                    if ((levels & LoggingLevels.TWO) == LoggingLevels.TWO)
                    {
                        str += "2,";
                    }

                    if ((levels & LoggingLevels.THREE) == LoggingLevels.THREE)
                    {
                        str += "3,";
                    }

                    if ((levels & LoggingLevels.FOUR) == LoggingLevels.FOUR)
                    {
                        str += "4,";
                    }

                    if ((levels & LoggingLevels.FIVE) == LoggingLevels.FIVE)
                    {
                        str += "5,";
                    }

                    if ((levels & LoggingLevels.SIX) == LoggingLevels.SIX)
                    {
                        str += "6,";
                    }

                    if ((levels & LoggingLevels.SEVEN) == LoggingLevels.SEVEN)
                    {
                        str += "7,";
                    }

                    if ((levels & LoggingLevels.EIGHT) == LoggingLevels.EIGHT)
                    {
                        str += "8,";
                    }

                    if ((levels & LoggingLevels.NINE) == LoggingLevels.NINE)
                    {
                        str += "9,";
                    }

                    if ((levels & LoggingLevels.TEN) == LoggingLevels.TEN)
                    {
                        str += "10,";
                    }
                }
            }
            catch
            {
            }

            return str.Replace(" ", "").Trim(new[] { ',' });
        }

        /// <summary>
        /// Gets the category logging levels.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns></returns>
        public string GetCategoryLoggingLevels(LoggingCategories category)
        {
            String str = String.Empty;

            try
            {
                if ((categoryDictionary != null) && (IsCategoryEnabled(category)))
                {
                    LoggingLevels logLevels = categoryDictionary[(int)category];
                    str = ConvertEnumLevelsToString(logLevels);
                }
            }
            catch
            {
                str = String.Empty;
            }

            return str;
        }
    }
}

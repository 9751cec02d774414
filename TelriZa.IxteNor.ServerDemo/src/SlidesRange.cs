/*
 * Turns a slide selection such as "1, 3-5" into a sorted list of distinct positive slide numbers
 * up to a maximum. ParseRange appends without clearing, so call Reset between parses; SlideNumbers
 * returns the live list, not a copy.
 */
using System;
using System.Collections.Generic;

namespace TelriZa.IxteNor.ServerDemo
{
    public class SlidesRange
    {
        private List<int> _slideNumbers;

        public SlidesRange()
        {
            _slideNumbers = new List<int>();
        }

        public List<int> SlideNumbers
        {
            get
            {
                return this._slideNumbers;
            }
        }

        public void Reset()
        {
            _slideNumbers.Clear();
        }

        /// <summary>
        /// With max 6, "2, 5-7, 3" adds 2, then 5 and 6 (7 is over the maximum), then 3; sorting
        /// gives 2, 3, 5, 6 and the method returns true.
        /// </summary>
        public bool ParseRange(string range, int maxSlideIndex)
        {
            bool success = true;
            // Prepare
            string normalizedRange = range.Trim();

            // Split slides and ranges
            string[] parts = normalizedRange.Split(',');

            // Parse
            foreach (string part in parts)
            {
                // "1-2-3" sets success to false, but the other parts still count; a reversed "7-5"
                // adds nothing and raises no error.
                string[] bid = part.Trim().Split('-');
                if (bid.Length == 1) // single slide
                {
                    if (DataHelpers.GetInt(bid[0]) <= maxSlideIndex)
                        AddNumber(DataHelpers.GetInt(bid[0]));
                }
                else if (bid.Length == 2) // slide range
                {
                    int fromNumber = DataHelpers.GetInt(bid[0]);
                    int toNumber = DataHelpers.GetInt(bid[1]);
                    AddNumbers(fromNumber, toNumber, maxSlideIndex);
                }
                else // Invalid range format
                    success = false;
            }
            _slideNumbers.Sort();
            return success;
        }

        private void AddNumbers(int fromNumber, int toNumber, int max)
        {
            for (int i = fromNumber; i <= toNumber; i++)
                if (i <= max)
                    AddNumber(i);
        }

        private void AddNumber(int number)
        {
            // Drops zero and negative numbers; the Contains check keeps duplicates out.
            if (!_slideNumbers.Contains(number) && number > 0)
                _slideNumbers.Add(number);
        }
    }
}

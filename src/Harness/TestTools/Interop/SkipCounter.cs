/*
 * Parses a colon-separated list of integer counts and counts each slot down, reporting true once
 * that slot is used up or absent.
 */
using System;
using System.Linq;

namespace Brimeto.SCS900.Testing.API
{
    public struct SkipCounter
    {
        private int[] _Settings;
        public SkipCounter(string skipCount)
        {
            if (!string.IsNullOrEmpty(skipCount))
            {
                // For example "2:0" gives slot 0 two counts and slot 1 none, and int.Parse throws
                // on any non-integer part.
                _Settings = skipCount.Split(':').Select(x => int.Parse(x)).ToArray();
            }
            else
            {
                _Settings = null;
            }
        }

        private bool TestCounterExist(int index)
        {
            return (_Settings != null && index < _Settings.Length);
        }

        public bool DecrementCounter()
        {
            return DecrementCounter(0);
        }

        public bool DecrementCounter(int index)
        {
            if (TestCounterExist(index))
            {
                // A slot at zero or below is left unchanged and reports true.
                if (_Settings[index] <= 0)
                    return true;

                _Settings[index]--;
            }
            else
            {
                return true;
            }
            return false;
        }
    }

}

using System;

namespace mainlib
{
    public class mainfunc
    {
        // Empty for null or DBNull, else the value's text.
        public string ISDBNULLT(object value)
        {
            return Convert.ToString(value);
        }
    }
}

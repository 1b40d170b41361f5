/*
 * Holds plain data with no logic: each property wraps one private field, and StartPosition is
 * stored in _start. No property validates its value, so Length and StartPosition accept any int,
 * including negatives, and Content and Format accept null.
 */
using System;

namespace WPFToolkitEx
{
    internal class DateTimeInfo
    {
        private string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _format;
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }

        private int _length;
        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }

        private int _start;
        public int StartPosition
        {
            get { return _start; }
            set { _start = value; }
        }

        private DateTimePart _type;
        public DateTimePart Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}

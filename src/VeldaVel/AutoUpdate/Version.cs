/*
 * A three-part major.minor.last version number that is parsed from and written as a dotted string
 * and compared part by part. Compare orders by major first, then minor, then last, so 1.2.10 is
 * lower than 1.3.0 and gives -1.
 */
using System;
using System.Text;
using VeldaVel.Util;

namespace VeldaVel.AutoUpdate
{
	public class Version
	{
		public int major;	//main version
		public int minor;	//minor version
		public int last;	//data version

		public Version() {

		}
		
		/// <summary>
		/// A string that does not have exactly three dot-separated parts leaves the fields
		/// unchanged; a part that is not a number makes Convert.ToInt32 throw.
		/// </summary>
		public void LoadFromString(string str) {
			
			string []split = str.Split(new char[] {'.'});
			if(split.Length != 3) {
				return ;
			}
			
			major = Convert.ToInt32(split[0]);
			minor = Convert.ToInt32(split[1]);
			last = Convert.ToInt32(split[2]);
		}

	    public override string ToString()
		{
			var b = new StringBuilder(64);
			b.AppendFormat("{0}.{1}.{2}", major, minor, last);

			return b.ToString();
		}

        public int Compare(Version v)
        {
            if (this.major > v.major)
            {
                return 1;
            }
            else if (this.major < v.major)
            {
                return -1;
            }
            else
            {
                if (this.minor > v.minor)
                {
                    return 1;
                }
                else if (this.minor < v.minor)
                {
                    return -1;
                }
                else
                {
                    if (this.last > v.last)
                    {
                        return 1;
                    }
                    else if (this.last < v.last)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        public static int Compare(Version left, Version right)
        {
            return left.Compare(right);
        }
	}
}

/*
 * Holds one SQL parameter's name, direction and value, with value equality, hashing and reading
 * and writing through IceInternal.BasicStream. write__ and read__ handle the fields in the same
 * order (name, direction, value), and that order is the wire format. Equals and GetHashCode use
 * the same three fields, so equal objects hash alike.
 */
using System;

namespace SqlServer
{
    /// <summary>
    /// Clone uses MemberwiseClone; the fields are strings and an enum, so nothing mutable is
    /// shared.
    /// </summary>
    public class SqlParameter : System.ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public SqlParameter()
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public SqlParameter(string strParameterName, ParameterDirection PD, string strParameterValue)
        {
            this.strParameterName = strParameterName;
            this.PD = PD;
            this.strParameterValue = strParameterValue;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            // The type name is mixed in first, then the fields in the order Equals compares them.
            int h__ = 5381;
            IceInternal.HashUtil.hashAdd(ref h__, "::SqlServer::SqlParameter");
            IceInternal.HashUtil.hashAdd(ref h__, strParameterName);
            IceInternal.HashUtil.hashAdd(ref h__, PD);
            IceInternal.HashUtil.hashAdd(ref h__, strParameterValue);
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override bool Equals(object other__)
        {
            if(object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if(other__ == null)
            {
                return false;
            }
            // Exact type match: an instance of a subclass never equals a SqlParameter.
            if(GetType() != other__.GetType())
            {
                return false;
            }
            SqlParameter o__ = (SqlParameter)other__;
            // A null name equals only another null name; the value field follows the same rule.
            if(strParameterName == null)
            {
                if(o__.strParameterName != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strParameterName.Equals(o__.strParameterName))
                {
                    return false;
                }
            }
            if(!PD.Equals(o__.PD))
            {
                return false;
            }
            if(strParameterValue == null)
            {
                if(o__.strParameterValue != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strParameterValue.Equals(o__.strParameterValue))
                {
                    return false;
                }
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator==(SqlParameter lhs__, SqlParameter rhs__)
        {
            // object.Equals returns true for two nulls and false for one null; otherwise it calls
            // the Equals override.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator!=(SqlParameter lhs__, SqlParameter rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            // Changing this order, or the one in read__, makes each side read the other's fields
            // wrongly.
            os__.writeString(strParameterName);
            os__.writeEnum((int)PD, 3);
            os__.writeString(strParameterValue);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            strParameterName = is__.readString();
            // The second argument must match the one writeEnum uses.
            PD = (ParameterDirection)is__.readEnum(3);
            strParameterValue = is__.readString();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string strParameterName;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public ParameterDirection PD;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string strParameterValue;
    }
}

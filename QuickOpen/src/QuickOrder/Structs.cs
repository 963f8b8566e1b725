/*
 * Defines three record classes: REALINFO, OrderInfo and ReportStruct. Each holds only public
 * string, int and double fields and offers the same four services: a shallow Clone, value equality
 * through Equals and the == and != operators, a hash built from every field, and write__/read__
 * methods that move the fields to and from an Ice BasicStream. write__ emits fields in declaration
 * order and read__ consumes them in that same order, so a value round-trips only while both
 * methods, and the peer on the other end, agree on that sequence and those types. Equality and
 * hashing both cover every field, which lets instances act as dictionary or set keys as long as
 * their fields stay unchanged while stored.
 */
namespace QuickOrder
{
    /// <summary>
    /// One record of eight public fields: two strings, a double price and five ints. Nothing here
    /// checks ranges or nulls, so any limits callers expect for these values are not enforced by
    /// this class.
    /// </summary>
    public class REALINFO : System.ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public string strExchName;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public string strInstrumentID;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iBS;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iHD;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dRealPrice;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iRealPty;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iAmountPerHand;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iBusiTime;
        /// <summary>
        /// Leaves both strings null and every number zero. Equals below handles those null strings
        /// without throwing, so a freshly made instance can be compared at once.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public REALINFO()
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name. The parameter order matches the
        /// field declaration order, which is also the order write__ and read__ use on the stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public REALINFO(string strExchName, string strInstrumentID, int iBS, int iHD, double dRealPrice, int iRealPty, int iAmountPerHand, int iBusiTime)
        {
            this.strExchName = strExchName;
            this.strInstrumentID = strInstrumentID;
            this.iBS = iBS;
            this.iHD = iHD;
            this.dRealPrice = dRealPrice;
            this.iRealPty = iRealPty;
            this.iAmountPerHand = iAmountPerHand;
            this.iBusiTime = iBusiTime;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public object Clone()
        {
            // MemberwiseClone copies every field into a new REALINFO. The strings are shared, but
            // .NET strings are immutable, so assigning any field on the copy never affects the
            // source. The result is typed object, so callers cast it back.
            return MemberwiseClone();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            // Starts from a fixed seed and folds in the qualified type name before any field. This
            // way a REALINFO and another of these types with matching field values generally land
            // on different hashes. The fields then follow in declaration order, and that order
            // affects the result.
            int h__ = 5381;
            IceInternal.HashUtil.hashAdd(ref h__, "::QuickOrder::REALINFO");
            // Every field that Equals compares is hashed here, which keeps equal objects at equal
            // hash codes. A field added to one of the two methods has to be added to the other.
            // Because the fields are public, changing one after the object is stored as a key
            // leaves it filed under its old hash, where lookups miss it.
            IceInternal.HashUtil.hashAdd(ref h__, strExchName);
            IceInternal.HashUtil.hashAdd(ref h__, strInstrumentID);
            IceInternal.HashUtil.hashAdd(ref h__, iBS);
            IceInternal.HashUtil.hashAdd(ref h__, iHD);
            IceInternal.HashUtil.hashAdd(ref h__, dRealPrice);
            IceInternal.HashUtil.hashAdd(ref h__, iRealPty);
            IceInternal.HashUtil.hashAdd(ref h__, iAmountPerHand);
            IceInternal.HashUtil.hashAdd(ref h__, iBusiTime);
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public override bool Equals(object other__)
        {
            // The same reference returns true before any field is read.
            if(object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            // An exact runtime type match is required. An instance of a subclass therefore never
            // equals a plain REALINFO even when all shared fields match, and the cast below cannot
            // fail.
            if (GetType() != other__.GetType())
            {
                return false;
            }
            QuickOrder.REALINFO o__ = (QuickOrder.REALINFO)other__;
            // A null string equals only another null. Otherwise string.Equals compares ordinally
            // and case-sensitively, so "abc" and "ABC" differ.
            if(strExchName == null)
            {
                if(o__.strExchName != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strExchName.Equals(o__.strExchName))
                {
                    return false;
                }
            }
            if(strInstrumentID == null)
            {
                if(o__.strInstrumentID != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strInstrumentID.Equals(o__.strInstrumentID))
                {
                    return false;
                }
            }
            // The remaining fields are compared in declaration order, and the first mismatch
            // returns false without checking the rest.
            if(!iBS.Equals(o__.iBS))
            {
                return false;
            }
            if(!iHD.Equals(o__.iHD))
            {
                return false;
            }
            // double.Equals, unlike the == operator on doubles, treats NaN as equal to NaN. Two
            // records that both hold NaN in dRealPrice therefore compare equal.
            if(!dRealPrice.Equals(o__.dRealPrice))
            {
                return false;
            }
            if(!iRealPty.Equals(o__.iRealPty))
            {
                return false;
            }
            if(!iAmountPerHand.Equals(o__.iAmountPerHand))
            {
                return false;
            }
            if(!iBusiTime.Equals(o__.iBusiTime))
            {
                return false;
            }

            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public static bool operator==(REALINFO lhs__, REALINFO rhs__)
        {
            // object.Equals returns true when both sides are null, false when only one is, and
            // otherwise calls the Equals override above. So == compares values rather than
            // references; object.ReferenceEquals is the way to test identity.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public static bool operator!=(REALINFO lhs__, REALINFO rhs__)
        {
            // Defined as the exact negation of ==, so the two operators can never disagree.
            return !object.Equals(lhs__, rhs__);
        }

        /// <summary>
        /// Writes values only, with no names or tags, in declaration order. The reader must expect
        /// exactly two strings, two ints, a double and three ints in that sequence.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(strExchName);
            os__.writeString(strInstrumentID);
            os__.writeInt(iBS);
            os__.writeInt(iHD);
            os__.writeDouble(dRealPrice);
            os__.writeInt(iRealPty);
            os__.writeInt(iAmountPerHand);
            os__.writeInt(iBusiTime);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            // Reads in exactly the order write__ wrote. Reordering either method shifts every
            // following value. For example, swapping iBS and iHD would silently exchange the two
            // ints with no error, because both have the same type.
            strExchName = is__.readString();
            strInstrumentID = is__.readString();
            iBS = is__.readInt();
            iHD = is__.readInt();
            dRealPrice = is__.readDouble();
            iRealPty = is__.readInt();
            iAmountPerHand = is__.readInt();
            iBusiTime = is__.readInt();
        }
    }

    /// <summary>
    /// A five-field record (one string, two ints, two doubles) with the same cloning, equality,
    /// hashing and stream support as REALINFO.
    /// </summary>
    public class OrderInfo : System.ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public string strCode;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iOrderNo;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dStopLose;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dStopWin;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iAmount;

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public OrderInfo()
        {
        }

        /// <summary>
        /// Arguments map one to one onto fields in declaration order. dStopLose and dStopWin are
        /// adjacent doubles, so passing them in the wrong order compiles without complaint.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public OrderInfo(string strCode, int iOrderNo, double dStopLose, double dStopWin, int iAmount)
        {
            this.strCode = strCode;
            this.iOrderNo = iOrderNo;
            this.dStopLose = dStopLose;
            this.dStopWin = dStopWin;
            this.iAmount = iAmount;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public object Clone()
        {
            // A shallow copy. Every field is a string or a number, so later assignments on the
            // clone leave the original untouched.
            return MemberwiseClone();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            int h__ = 5381;
            // The type name seeds the hash, so an OrderInfo and a ReportStruct sharing strCode and
            // iOrderNo values still tend to hash apart.
            IceInternal.HashUtil.hashAdd(ref h__, "::QuickOrder::OrderInfo");
            IceInternal.HashUtil.hashAdd(ref h__, strCode);
            IceInternal.HashUtil.hashAdd(ref h__, iOrderNo);
            IceInternal.HashUtil.hashAdd(ref h__, dStopLose);
            IceInternal.HashUtil.hashAdd(ref h__, dStopWin);
            IceInternal.HashUtil.hashAdd(ref h__, iAmount);
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public override bool Equals(object other__)
        {
            if(object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            // Requires the exact same runtime type, so the cast below cannot fail.
            if (GetType() != other__.GetType())
            {
                return false;
            }
            QuickOrder.OrderInfo o__ = (QuickOrder.OrderInfo)other__;
            if(strCode == null)
            {
                if(o__.strCode != null)
                {
                    return false;
                }
            }
            else
            {
                // Ordinal, case-sensitive string comparison, reached only when strCode is not
                // null; a null strCode matches only another null.
                if(!strCode.Equals(o__.strCode))
                {
                    return false;
                }
            }
            if(!iOrderNo.Equals(o__.iOrderNo))
            {
                return false;
            }
            // dStopLose and dStopWin are compared separately. Two orders whose stop values are
            // swapped are unequal even though they hold the same two numbers.
            if(!dStopLose.Equals(o__.dStopLose))
            {
                return false;
            }
            if(!dStopWin.Equals(o__.dStopWin))
            {
                return false;
            }
            if(!iAmount.Equals(o__.iAmount))
            {
                return false;
            }

            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public static bool operator==(OrderInfo lhs__, OrderInfo rhs__)
        {
            // Both null gives true and exactly one null gives false; otherwise the Equals override
            // decides.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public static bool operator!=(OrderInfo lhs__, OrderInfo rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(strCode);
            os__.writeInt(iOrderNo);
            // This stream writes dStopLose before dStopWin. ReportStruct writes the same two names
            // in the opposite order, so moving values between the two types by position rather
            // than by name would swap them.
            os__.writeDouble(dStopLose);
            os__.writeDouble(dStopWin);
            os__.writeInt(iAmount);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            strCode = is__.readString();
            iOrderNo = is__.readInt();
            // Mirrors write__. Since the two doubles sit next to each other, a mismatch in their
            // order on either side would go undetected and exchange the stop values.
            dStopLose = is__.readDouble();
            dStopWin = is__.readDouble();
            iAmount = is__.readInt();
        }
    }

    /// <summary>
    /// A fifteen-field record: three strings, eight ints and four doubles. bCloseFailed and bFailed
    /// are declared int, not bool, and are treated as ordinary ints everywhere below.
    /// </summary>
    public class ReportStruct : System.ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public string strFundAcc;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iOrderNo;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public string strCode;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iBS;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iTotalPty;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iHoldPty;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iDropPty;
        /// <summary>
        /// Held as a full int, so Equals and GetHashCode distinguish every value, not just zero
        /// from nonzero. Reports holding 1 and 2 here are unequal.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int bCloseFailed;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dHoldPrice;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dDropPrice;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int iEntrustNo;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dStopWin;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public double dStopLose;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public int bFailed;
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public string strFailedInfo;

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public ReportStruct()
        {
        }

        /// <summary>
        /// Parameters follow declaration order, which is also the stream order. Several same-typed
        /// parameters sit next to each other (iTotalPty, iHoldPty, iDropPty, bCloseFailed), so a
        /// misplaced argument among them compiles silently.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public ReportStruct(string strFundAcc, int iOrderNo, string strCode, int iBS, int iTotalPty, int iHoldPty, int iDropPty, int bCloseFailed, double dHoldPrice, double dDropPrice, int iEntrustNo, double dStopWin, double dStopLose, int bFailed, string strFailedInfo)
        {
            this.strFundAcc = strFundAcc;
            this.iOrderNo = iOrderNo;
            this.strCode = strCode;
            this.iBS = iBS;
            this.iTotalPty = iTotalPty;
            this.iHoldPty = iHoldPty;
            this.iDropPty = iDropPty;
            this.bCloseFailed = bCloseFailed;
            this.dHoldPrice = dHoldPrice;
            this.dDropPrice = dDropPrice;
            this.iEntrustNo = iEntrustNo;
            this.dStopWin = dStopWin;
            this.dStopLose = dStopLose;
            this.bFailed = bFailed;
            this.strFailedInfo = strFailedInfo;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public object Clone()
        {
            // Shallow copy; all three strings are shared but immutable, so the clone can be edited
            // independently.
            return MemberwiseClone();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            int h__ = 5381;
            // Hashes all fifteen fields, including strFailedInfo. Two reports that differ only in
            // their message text therefore usually hash apart.
            IceInternal.HashUtil.hashAdd(ref h__, "::QuickOrder::ReportStruct");
            IceInternal.HashUtil.hashAdd(ref h__, strFundAcc);
            IceInternal.HashUtil.hashAdd(ref h__, iOrderNo);
            IceInternal.HashUtil.hashAdd(ref h__, strCode);
            IceInternal.HashUtil.hashAdd(ref h__, iBS);
            IceInternal.HashUtil.hashAdd(ref h__, iTotalPty);
            IceInternal.HashUtil.hashAdd(ref h__, iHoldPty);
            IceInternal.HashUtil.hashAdd(ref h__, iDropPty);
            IceInternal.HashUtil.hashAdd(ref h__, bCloseFailed);
            IceInternal.HashUtil.hashAdd(ref h__, dHoldPrice);
            IceInternal.HashUtil.hashAdd(ref h__, dDropPrice);
            IceInternal.HashUtil.hashAdd(ref h__, iEntrustNo);
            IceInternal.HashUtil.hashAdd(ref h__, dStopWin);
            IceInternal.HashUtil.hashAdd(ref h__, dStopLose);
            IceInternal.HashUtil.hashAdd(ref h__, bFailed);
            IceInternal.HashUtil.hashAdd(ref h__, strFailedInfo);
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public override bool Equals(object other__)
        {
            if(object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            if (GetType() != other__.GetType())
            {
                return false;
            }
            QuickOrder.ReportStruct o__ = (QuickOrder.ReportStruct)other__;
            // Each of the three strings gets the same null-aware ordinal check, so a null and an
            // empty string are unequal.
            if(strFundAcc == null)
            {
                if(o__.strFundAcc != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strFundAcc.Equals(o__.strFundAcc))
                {
                    return false;
                }
            }
            if(!iOrderNo.Equals(o__.iOrderNo))
            {
                return false;
            }
            if(strCode == null)
            {
                if(o__.strCode != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strCode.Equals(o__.strCode))
                {
                    return false;
                }
            }
            if(!iBS.Equals(o__.iBS))
            {
                return false;
            }
            if(!iTotalPty.Equals(o__.iTotalPty))
            {
                return false;
            }
            if(!iHoldPty.Equals(o__.iHoldPty))
            {
                return false;
            }
            if(!iDropPty.Equals(o__.iDropPty))
            {
                return false;
            }
            // Compared as plain ints, like bFailed below.
            if(!bCloseFailed.Equals(o__.bCloseFailed))
            {
                return false;
            }
            if(!dHoldPrice.Equals(o__.dHoldPrice))
            {
                return false;
            }
            if(!dDropPrice.Equals(o__.dDropPrice))
            {
                return false;
            }
            if(!iEntrustNo.Equals(o__.iEntrustNo))
            {
                return false;
            }
            if(!dStopWin.Equals(o__.dStopWin))
            {
                return false;
            }
            if(!dStopLose.Equals(o__.dStopLose))
            {
                return false;
            }
            if(!bFailed.Equals(o__.bFailed))
            {
                return false;
            }
            // strFailedInfo is checked last, after all numeric fields, so a report differing in a
            // number returns false before its text is examined.
            if(strFailedInfo == null)
            {
                if(o__.strFailedInfo != null)
                {
                    return false;
                }
            }
            else
            {
                if(!strFailedInfo.Equals(o__.strFailedInfo))
                {
                    return false;
                }
            }

            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public static bool operator==(ReportStruct lhs__, ReportStruct rhs__)
        {
            // Both null gives true and one null gives false; otherwise field-by-field Equals
            // decides.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public static bool operator!=(ReportStruct lhs__, ReportStruct rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        /// <summary>
        /// Writes the sequence string, int, string, five ints, two doubles, int, two doubles, int,
        /// string. A peer reading these bytes must follow this exact sequence.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(strFundAcc);
            os__.writeInt(iOrderNo);
            os__.writeString(strCode);
            os__.writeInt(iBS);
            os__.writeInt(iTotalPty);
            os__.writeInt(iHoldPty);
            os__.writeInt(iDropPty);
            os__.writeInt(bCloseFailed);
            os__.writeDouble(dHoldPrice);
            os__.writeDouble(dDropPrice);
            os__.writeInt(iEntrustNo);
            // dStopWin goes before dStopLose here, the reverse of OrderInfo's stream order.
            os__.writeDouble(dStopWin);
            os__.writeDouble(dStopLose);
            os__.writeInt(bFailed);
            os__.writeString(strFailedInfo);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            strFundAcc = is__.readString();
            iOrderNo = is__.readInt();
            strCode = is__.readString();
            iBS = is__.readInt();
            iTotalPty = is__.readInt();
            iHoldPty = is__.readInt();
            iDropPty = is__.readInt();
            // Read as an int to match writeInt in write__. Changing it to another type on only one
            // side would shift every later value in the stream.
            bCloseFailed = is__.readInt();
            dHoldPrice = is__.readDouble();
            dDropPrice = is__.readDouble();
            iEntrustNo = is__.readInt();
            dStopWin = is__.readDouble();
            dStopLose = is__.readDouble();
            bFailed = is__.readInt();
            // Last value consumed. read__ assigns every field, so reading into a reused instance
            // leaves nothing of its earlier contents.
            strFailedInfo = is__.readString();
        }
    }
}

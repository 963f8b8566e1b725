using System;
using System.Collections;
using System.Collections.Generic;
using Ice;
using Hashtable = System.Collections.Hashtable;

namespace QuickOrder {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class REALINFOSEQUENCEHelper
	{
		public static void write(IceInternal.BasicStream os__, REALINFO[] v__)
		{
			if(v__ == null)
			{
				os__.writeSize(0);
			}
			else
			{
				os__.writeSize(v__.Length);
				for(int ix__ = 0; ix__ < v__.Length; ++ix__)
				{
					(v__[ix__] == null ? new REALINFO() : v__[ix__]).write__(os__);
				}
			}
		}
		
		public static REALINFO[] read(IceInternal.BasicStream is__)
		{
			REALINFO[] v__;
			int sz__ = is__.readAndCheckSeqSize(30);
			v__ = new REALINFO[sz__];
			for(int ix__ = 0; ix__ < sz__; ++ix__)
			{
				v__[ix__] = new REALINFO();
				v__[ix__].read__(is__);
			}
			return v__;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class ORDERNOLISTHelper
	{
		public static void write(IceInternal.BasicStream os__, OrderInfo[] v__)
		{
			if(v__ == null)
			{
				os__.writeSize(0);
			}
			else
			{
				os__.writeSize(v__.Length);
				for(int ix__ = 0; ix__ < v__.Length; ++ix__)
				{
					(v__[ix__] == null ? new OrderInfo() : v__[ix__]).write__(os__);
				}
			}
		}
		
		public static OrderInfo[] read(IceInternal.BasicStream is__)
		{
			OrderInfo[] v__;
			int sz__ = is__.readAndCheckSeqSize(25);
			v__ = new OrderInfo[sz__];
			for(int ix__ = 0; ix__ < sz__; ++ix__)
			{
				v__[ix__] = new OrderInfo();
				v__[ix__].read__(is__);
			}
			return v__;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class ReportListHelper
	{
		public static void write(IceInternal.BasicStream os__, ReportStruct[] v__)
		{
			if(v__ == null)
			{
				os__.writeSize(0);
			}
			else
			{
				os__.writeSize(v__.Length);
				for(int ix__ = 0; ix__ < v__.Length; ++ix__)
				{
					(v__[ix__] == null ? new ReportStruct() : v__[ix__]).write__(os__);
				}
			}
		}
		
		public static ReportStruct[] read(IceInternal.BasicStream is__)
		{
			ReportStruct[] v__;
			int sz__ = is__.readAndCheckSeqSize(67);
			v__ = new ReportStruct[sz__];
			for(int ix__ = 0; ix__ < sz__; ++ix__)
			{
				v__[ix__] = new ReportStruct();
				v__[ix__].read__(is__);
			}
			return v__;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class NumListHelper
	{
		public static void write(IceInternal.BasicStream os__, int[] v__)
		{
			os__.writeIntSeq(v__);
		}
		
		public static int[] read(IceInternal.BasicStream is__)
		{
			int[] v__;
			v__ = is__.readIntSeq();
			return v__;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class FutuCodeListHelper
	{
		public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<string> v__)
		{
			os__.writeStringSeq(v__ == null ? 0 : ((int)v__.Count), v__);
		}
		
		public static System.Collections.Generic.List<string> read(IceInternal.BasicStream is__)
		{
			System.Collections.Generic.List<string> v__;
			is__.readStringSeq(out v__);
			return v__;
		}
	}
}

/*
 * Holds one record as a set of independent values. Each private field backs exactly one public
 * property, and that property's getter and setter only read and write the field, with no checks,
 * conversion or side effects. No member computes a value from another member, so properties may be
 * set in any order. Text values such as phones, capital, employee count and dates are kept as raw
 * strings and are never parsed here.
 */
using System;

namespace CusMarke.Model
{
	/// <summary>
	/// tb_SearchData:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class tb_SearchData
	{
		/// <summary>
		/// The constructor assigns nothing, so a new instance has null for every string, 0 for
		/// every int and DateTime.MinValue for searchtime until a caller sets them.
		/// </summary>
		public tb_SearchData()
		{}
		#region Model
		/// <summary>
		/// _KEY is reached only through the KEY property, as every field here is reached only
		/// through its own property.
		/// </summary>
		private string _KEY;
		private string _searchid;
		private string _engineid;
		/// <summary>
		/// An unset ID reads as 0, which a caller cannot tell apart from an ID explicitly set to 0.
		/// </summary>
		private int _id;
		private string _name;
		private string _linkman;
		private string _tel;
		private string _fax;
		private string _mobile;
		private string _email;
		private string _post;
		private string _address;
		private string _homepage;
		private string _url;
		private string _area;
		private string _type;
		private string _remark;
		/// <summary>
		/// _state is an int, so an unset State also reads as 0 rather than null.
		/// </summary>
		private int _state;
		private string _note;
		private string _rank;
		private string _remark1;
		private string _remark2;
		private string _remark3;
		private string _level;
		private string _product;
		private string _industry;
		private string _model;
		private string _registeredcapital;
		private string _registeredaddress;
		private string _employee;
		private string _founded;
		private string _head;
		private string _money;
		private string _website;
		private string _duty;
		private string _memberid;
		private string _registerdate;
		private string _memberdate;
		private string _city;
		private string _qq;
		private string _msn;
		private string _skype;
		/// <summary>
		/// DateTime is a value type, so _searchtime is never null; unset, it holds
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _searchtime;
		private int _clientclassid;
		/// <summary>
		/// The eleven fields from here on have no underscore prefix and differ from their
		/// properties only in the case of the first letter, which C# treats as distinct names, so
		/// renaming either one must keep the two apart.
		/// </summary>
		private int chenglitime;
		private int zuoji;
		private int shouji;
		private int chuangzhen;
		private int youxiang;
		/// <summary>
		/// zijinMin and zijinMax are stored as two unrelated ints, and the same holds for the guimo
		/// and xiaoshou pairs below; nothing here keeps a Min at or below its Max.
		/// </summary>
		private int zijinMin;
		private int zijinMax;
		private int guimoMin;
		private int guimoMax;
		private int xiaoshouMin;
		private int xiaoshouMax;
		/// <summary>
		/// The setter stores the value as given, null or empty string included, and the getter
		/// returns it unchanged.
		/// </summary>
		public string KEY
		{
			set{ _KEY=value;}
			get{return _KEY;}
		}
		/// <summary>
		/// 搜索编号
		/// </summary>
		public string SearchID
		{
			set{ _searchid=value;}
			get{return _searchid;}
		}
		/// <summary>
		/// 搜索引擎id
		/// </summary>
		public string engineid
		{
			set{ _engineid=value;}
			get{return _engineid;}
		}
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string LinkMan
		{
			set{ _linkman=value;}
			get{return _linkman;}
		}
		public string Tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public string Post
		{
			set{ _post=value;}
			get{return _post;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Homepage
		{
			set{ _homepage=value;}
			get{return _homepage;}
		}
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public string Area
		{
			set{ _area=value;}
			get{return _area;}
		}
		public string Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// State accepts any int, negative values included, since the setter does no range check.
		/// </summary>
		public int State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		public string Rank
		{
			set{ _rank=value;}
			get{return _rank;}
		}
		/// <summary>
		/// remark1, remark2 and remark3 are separate from Remark; setting one never changes
		/// another.
		/// </summary>
		public string remark1
		{
			set{ _remark1=value;}
			get{return _remark1;}
		}
		public string remark2
		{
			set{ _remark2=value;}
			get{return _remark2;}
		}
		public string remark3
		{
			set{ _remark3=value;}
			get{return _remark3;}
		}
		public string Level
		{
			set{ _level=value;}
			get{return _level;}
		}
		public string Product
		{
			set{ _product=value;}
			get{return _product;}
		}
		public string Industry
		{
			set{ _industry=value;}
			get{return _industry;}
		}
		public string Model
		{
			set{ _model=value;}
			get{return _model;}
		}
		public string RegisteredCapital
		{
			set{ _registeredcapital=value;}
			get{return _registeredcapital;}
		}
		public string RegisteredAddress
		{
			set{ _registeredaddress=value;}
			get{return _registeredaddress;}
		}
		public string Employee
		{
			set{ _employee=value;}
			get{return _employee;}
		}
		public string Founded
		{
			set{ _founded=value;}
			get{return _founded;}
		}
		public string head
		{
			set{ _head=value;}
			get{return _head;}
		}
		public string Money
		{
			set{ _money=value;}
			get{return _money;}
		}
		public string website
		{
			set{ _website=value;}
			get{return _website;}
		}
		public string duty
		{
			set{ _duty=value;}
			get{return _duty;}
		}
		public string memberid
		{
			set{ _memberid=value;}
			get{return _memberid;}
		}
		public string registerdate
		{
			set{ _registerdate=value;}
			get{return _registerdate;}
		}
		public string memberdate
		{
			set{ _memberdate=value;}
			get{return _memberdate;}
		}
		public string city
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string qq
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		public string msn
		{
			set{ _msn=value;}
			get{return _msn;}
		}
		public string skype
		{
			set{ _skype=value;}
			get{return _skype;}
		}
		/// <summary>
		/// The setter keeps the DateTime exactly as passed, including its Kind, with no conversion
		/// to local or UTC time.
		/// </summary>
		public DateTime searchtime
		{
			set{ _searchtime=value;}
			get{return _searchtime;}
		}
		public int ClientClassID
		{
			set{ _clientclassid=value;}
			get{return _clientclassid;}
		}
		public int Chenglitime
		{
			set{ chenglitime=value;}
			get{return chenglitime;}
		}
		public int Zuoji
		{
			set{ zuoji=value;}
			get{return zuoji;}
		}
		public int Shouji
		{
			set{ shouji=value;}
			get{return shouji;}
		}
		public int Chuangzhen
		{
			set{ chuangzhen=value;}
			get{return chuangzhen;}
		}
		public int Youxiang
		{
			set{ youxiang=value;}
			get{return youxiang;}
		}
		/// <summary>
		/// Setting ZijinMin does not read or adjust ZijinMax, so the pair can hold a Min above its
		/// Max.
		/// </summary>
		public int ZijinMin
		{
			set{ zijinMin=value;}
			get{return zijinMin;}
		}
		public int ZijinMax
		{
			set{ zijinMax=value;}
			get{return zijinMax;}
		}
		public int GuimoMin
		{
			set{ guimoMin=value;}
			get{return guimoMin;}
		}
		public int GuimoMax
		{
			set{ guimoMax=value;}
			get{return guimoMax;}
		}
		public int XiaoshouMin
		{
			set{ xiaoshouMin=value;}
			get{return xiaoshouMin;}
		}
		public int XiaoshouMax
		{
			set{ xiaoshouMax=value;}
			get{return xiaoshouMax;}
		}
		#endregion Model

	}
}

#pragma warning disable 1591

namespace Suppliers.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;
	using System.Reflection;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="LanmeRel")]
	public class LanmeRelDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public LanmeRelDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["LanmeRelConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public LanmeRelDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public LanmeRelDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public LanmeRelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public LanmeRelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		[Function(Name="dbo.listSuppliers", IsComposable=true)]
		public object listSuppliers()
		{
			return this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue;
		}
		
		[Function(Name="dbo.listSuppliers_new")]
		public ISingleResult<listSuppliers_newResult> listSuppliers_new()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<listSuppliers_newResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.listSuppliersLinkedToDC")]
		public ISingleResult<listSuppliersLinkedToDCResult> listSuppliersLinkedToDC([Parameter(Name="DCId", DbType="Int")] System.Nullable<int> dCId, [Parameter(Name="ExcludeInactiveSuppliers", DbType="Bit")] System.Nullable<bool> excludeInactiveSuppliers, [Parameter(Name="ReportOption", DbType="VarChar(55)")] string reportOption)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dCId, excludeInactiveSuppliers, reportOption);
			return ((ISingleResult<listSuppliersLinkedToDCResult>)(result.ReturnValue));
		}
	}

	public class listSuppliers_newResult
	{
		
		private string _SPcName;
		
		private string _Category;
		
		private string _PrimaryEan;
		
		private string _SecondaryEan;
		
		private string _SPcVatNumber;
		
		public listSuppliers_newResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPcName", DbType="VarChar(50)")]
		public string SPcName
		{
			get
			{
				return this._SPcName;
			}
			set
			{
				if ((this._SPcName != value))
				{
					this._SPcName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this._Category = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryEan", DbType="VarChar(50)")]
		public string PrimaryEan
		{
			get
			{
				return this._PrimaryEan;
			}
			set
			{
				if ((this._PrimaryEan != value))
				{
					this._PrimaryEan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondaryEan", DbType="VarChar(50)")]
		public string SecondaryEan
		{
			get
			{
				return this._SecondaryEan;
			}
			set
			{
				if ((this._SecondaryEan != value))
				{
					this._SecondaryEan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPcVatNumber", DbType="VarChar(50)")]
		public string SPcVatNumber
		{
			get
			{
				return this._SPcVatNumber;
			}
			set
			{
				if ((this._SPcVatNumber != value))
				{
					this._SPcVatNumber = value;
				}
			}
		}
	}
	
	public class listSuppliersLinkedToDCResult
	{
		
		private string _DC_Vendor_Name;
		
		private string _DC_Vendor_Code;
		
		private System.Nullable<char> _DC_Vendor_Status;
		
		private string _DC_Vendor_Vat_Number;
		
		private string _Primary_EAN;
		
		private string _Secondary_EAN;
		
		private string _Vat_number_on_Gateway;
		
		private string _Supplier_Name_on_Gateway;
		
		private string _OrderEmailAddress;
		
		private string _EDIGroupCode;
		
		private string _EDIGroupCodeEan;
		
		private string _SupplierOrderMethod;
		
		private string _StoreOrderMethod;
		
		private string _Supplier_Category;
		
		private System.Nullable<char> _Capture_Claim_for_Supplier_Indicator;

		private string _Supplier_Email_Address;

		public listSuppliersLinkedToDCResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[DC Vendor Name]", Storage="_DC_Vendor_Name", DbType="NVarChar(300)")]
		public string DC_Vendor_Name
		{
			get
			{
				return this._DC_Vendor_Name;
			}
			set
			{
				if ((this._DC_Vendor_Name != value))
				{
					this._DC_Vendor_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[DC Vendor Code]", Storage="_DC_Vendor_Code", DbType="NVarChar(50)")]
		public string DC_Vendor_Code
		{
			get
			{
				return this._DC_Vendor_Code;
			}
			set
			{
				if ((this._DC_Vendor_Code != value))
				{
					this._DC_Vendor_Code = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[DC Vendor Status]", Storage="_DC_Vendor_Status", DbType="Char(1)")]
		public System.Nullable<char> DC_Vendor_Status
		{
			get
			{
				return this._DC_Vendor_Status;
			}
			set
			{
				if ((this._DC_Vendor_Status != value))
				{
					this._DC_Vendor_Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[DC Vendor Vat Number]", Storage="_DC_Vendor_Vat_Number", DbType="NVarChar(50)")]
		public string DC_Vendor_Vat_Number
		{
			get
			{
				return this._DC_Vendor_Vat_Number;
			}
			set
			{
				if ((this._DC_Vendor_Vat_Number != value))
				{
					this._DC_Vendor_Vat_Number = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Primary EAN]", Storage="_Primary_EAN", DbType="VarChar(50)")]
		public string Primary_EAN
		{
			get
			{
				return this._Primary_EAN;
			}
			set
			{
				if ((this._Primary_EAN != value))
				{
					this._Primary_EAN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Secondary EAN]", Storage="_Secondary_EAN", DbType="NVarChar(50)")]
		public string Secondary_EAN
		{
			get
			{
				return this._Secondary_EAN;
			}
			set
			{
				if ((this._Secondary_EAN != value))
				{
					this._Secondary_EAN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Vat number on Gateway]", Storage="_Vat_number_on_Gateway", DbType="NVarChar(50)")]
		public string Vat_number_on_Gateway
		{
			get
			{
				return this._Vat_number_on_Gateway;
			}
			set
			{
				if ((this._Vat_number_on_Gateway != value))
				{
					this._Vat_number_on_Gateway = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Supplier Name on Gateway]", Storage="_Supplier_Name_on_Gateway", DbType="VarChar(50)")]
		public string Supplier_Name_on_Gateway
		{
			get
			{
				return this._Supplier_Name_on_Gateway;
			}
			set
			{
				if ((this._Supplier_Name_on_Gateway != value))
				{
					this._Supplier_Name_on_Gateway = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderEmailAddress", DbType="NVarChar(MAX)")]
		public string OrderEmailAddress
		{
			get
			{
				return this._OrderEmailAddress;
			}
			set
			{
				if ((this._OrderEmailAddress != value))
				{
					this._OrderEmailAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDIGroupCode", DbType="NVarChar(10)")]
		public string EDIGroupCode
		{
			get
			{
				return this._EDIGroupCode;
			}
			set
			{
				if ((this._EDIGroupCode != value))
				{
					this._EDIGroupCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDIGroupCodeEan", DbType="NVarChar(20)")]
		public string EDIGroupCodeEan
		{
			get
			{
				return this._EDIGroupCodeEan;
			}
			set
			{
				if ((this._EDIGroupCodeEan != value))
				{
					this._EDIGroupCodeEan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierOrderMethod", DbType="NVarChar(10)")]
		public string SupplierOrderMethod
		{
			get
			{
				return this._SupplierOrderMethod;
			}
			set
			{
				if ((this._SupplierOrderMethod != value))
				{
					this._SupplierOrderMethod = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreOrderMethod", DbType="NVarChar(13)")]
		public string StoreOrderMethod
		{
			get
			{
				return this._StoreOrderMethod;
			}
			set
			{
				if ((this._StoreOrderMethod != value))
				{
					this._StoreOrderMethod = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Supplier Category]", Storage="_Supplier_Category", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string Supplier_Category
		{
			get
			{
				return this._Supplier_Category;
			}
			set
			{
				if ((this._Supplier_Category != value))
				{
					this._Supplier_Category = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Capture Claim for Supplier Indicator]", Storage="_Capture_Claim_for_Supplier_Indicator", DbType="Char(1)")]
		public System.Nullable<char> Capture_Claim_for_Supplier_Indicator
		{
			get
			{
				return this._Capture_Claim_for_Supplier_Indicator;
			}
			set
			{
				if ((this._Capture_Claim_for_Supplier_Indicator != value))
				{
					this._Capture_Claim_for_Supplier_Indicator = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Supplier Email Address]", Storage="_Supplier_Email_Address", DbType="NVarChar(100)")]
		public string Supplier_Email_Address
		{
			get
			{
				return this._Supplier_Email_Address;
			}
			set
			{
				if ((this._Supplier_Email_Address != value))
				{
					this._Supplier_Email_Address = value;
				}
			}
		}
	}
}
#pragma warning restore 1591

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
  public partial class TSpecCustDeliverData : DataSet
  {

    [Serializable]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class TSpecOrdSizeDataTable : DataTable, System.Collections.IEnumerable
    {
      private DataColumn columnGrpOrderNo;
      private DataColumn columnCardSku;
      private DataColumn columnRowNo;
      private DataColumn columnSizeGId;
      private DataColumn columnSpecNo;
      private DataColumn columnSize;
      private DataColumn columnOffSet;

      [DebuggerNonUserCode]
      public TSpecOrdSizeDataTable()
      {
        TableName = "TSpecOrdSize";
        BeginInit();
        InitClass();
        EndInit();
      }

      [DebuggerNonUserCode]
      internal TSpecOrdSizeDataTable(DataTable table)
      {
        TableName = table.TableName;
        if (table.CaseSensitive != table.DataSet.CaseSensitive)
          CaseSensitive = table.CaseSensitive;
        if (table.Locale.ToString() != table.DataSet.Locale.ToString())
          Locale = table.Locale;
        if (table.Namespace != table.DataSet.Namespace)
          Namespace = table.Namespace;
        Prefix = table.Prefix;
        MinimumCapacity = table.MinimumCapacity;
      }

      [DebuggerNonUserCode]
      protected TSpecOrdSizeDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      [DebuggerNonUserCode]
      public DataColumn GrpOrderNoColumn
      {
        get
        {
          return columnGrpOrderNo;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn CardSkuColumn
      {
        get
        {
          return columnCardSku;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn RowNoColumn
      {
        get
        {
          return columnRowNo;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn SizeGIdColumn
      {
        get
        {
          return columnSizeGId;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn SpecNoColumn
      {
        get
        {
          return columnSpecNo;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn SizeColumn
      {
        get
        {
          return columnSize;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn OffSetColumn
      {
        get
        {
          return columnOffSet;
        }
      }

      [Browsable(false)]
      [DebuggerNonUserCode]
      public int Count
      {
        get
        {
          return Rows.Count;
        }
      }

      [DebuggerNonUserCode]
      public TSpecOrdSizeRow this[int index]
      {
        get
        {
          return (TSpecOrdSizeRow) Rows[index];
        }
      }

      public event TSpecOrdSizeRowChangeEventHandler TSpecOrdSizeRowChanging;

      public event TSpecOrdSizeRowChangeEventHandler TSpecOrdSizeRowChanged;

      public event TSpecOrdSizeRowChangeEventHandler TSpecOrdSizeRowDeleting;

      public event TSpecOrdSizeRowChangeEventHandler TSpecOrdSizeRowDeleted;

      [DebuggerNonUserCode]
      public void AddTSpecOrdSizeRow(TSpecOrdSizeRow row)
      {
        Rows.Add(row);
      }

      [DebuggerNonUserCode]
      public TSpecOrdSizeRow AddTSpecOrdSizeRow(string GrpOrderNo, string CardSku, int RowNo, string SizeGId, string SpecNo, double Size, double OffSet)
      {
        TSpecOrdSizeRow rowTSpecOrdSizeRow = (TSpecOrdSizeRow) NewRow();
        rowTSpecOrdSizeRow.ItemArray = new object[7]
        {
          GrpOrderNo,
          CardSku,
          RowNo,
          SizeGId,
          SpecNo,
          Size,
          OffSet
        };
        Rows.Add(rowTSpecOrdSizeRow);
        return rowTSpecOrdSizeRow;
      }

      [DebuggerNonUserCode]
      public TSpecOrdSizeRow FindByGrpOrderNoCardSkuRowNoSizeGIdSpecNo(string GrpOrderNo, string CardSku, int RowNo, string SizeGId, string SpecNo)
      {
        return (TSpecOrdSizeRow) Rows.Find(new object[5]
        {
          GrpOrderNo,
          CardSku,
          RowNo,
          SizeGId,
          SpecNo
        });
      }

      [DebuggerNonUserCode]
      public virtual System.Collections.IEnumerator GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      [DebuggerNonUserCode]
      public override DataTable Clone()
      {
        TSpecOrdSizeDataTable cln = (TSpecOrdSizeDataTable) base.Clone();
        cln.InitVars();
        return cln;
      }

      [DebuggerNonUserCode]
      protected override DataTable CreateInstance()
      {
        return new TSpecOrdSizeDataTable();
      }

      [DebuggerNonUserCode]
      internal void InitVars()
      {
        columnGrpOrderNo = Columns["GrpOrderNo"];
        columnCardSku = Columns["CardSku"];
        columnRowNo = Columns["RowNo"];
        columnSizeGId = Columns["SizeGId"];
        columnSpecNo = Columns["SpecNo"];
        columnSize = Columns["Size"];
        columnOffSet = Columns["OffSet"];
      }

      [DebuggerNonUserCode]
      private void InitClass()
      {
        columnGrpOrderNo = new DataColumn("GrpOrderNo", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnGrpOrderNo);
        columnCardSku = new DataColumn("CardSku", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnCardSku);
        columnRowNo = new DataColumn("RowNo", typeof (int), (string) null, MappingType.Element);
        Columns.Add(columnRowNo);
        columnSizeGId = new DataColumn("SizeGId", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnSizeGId);
        columnSpecNo = new DataColumn("SpecNo", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnSpecNo);
        columnSize = new DataColumn("Size", typeof (double), (string) null, MappingType.Element);
        Columns.Add(columnSize);
        columnOffSet = new DataColumn("OffSet", typeof (double), (string) null, MappingType.Element);
        Columns.Add(columnOffSet);
        Constraints.Add((Constraint) new UniqueConstraint("Constraint1", new DataColumn[5]
        {
          columnGrpOrderNo,
          columnCardSku,
          columnRowNo,
          columnSizeGId,
          columnSpecNo
        }, true));
        columnGrpOrderNo.AllowDBNull = false;
        columnGrpOrderNo.MaxLength = 20;
        columnCardSku.AllowDBNull = false;
        columnCardSku.MaxLength = 20;
        columnRowNo.AllowDBNull = false;
        columnSizeGId.AllowDBNull = false;
        columnSizeGId.MaxLength = 20;
        columnSpecNo.AllowDBNull = false;
        columnSpecNo.MaxLength = 20;
        columnSize.AllowDBNull = false;
      }

      [DebuggerNonUserCode]
      public TSpecOrdSizeRow NewTSpecOrdSizeRow()
      {
        return (TSpecOrdSizeRow) NewRow();
      }

      [DebuggerNonUserCode]
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new TSpecOrdSizeRow(builder);
      }

      [DebuggerNonUserCode]
      protected override Type GetRowType()
      {
        return typeof (TSpecOrdSizeRow);
      }

      [DebuggerNonUserCode]
      protected override void OnRowChanged(DataRowChangeEventArgs e)
      {
        base.OnRowChanged(e);
        if (TSpecOrdSizeRowChanged == null)
          return;
        TSpecOrdSizeRowChanged(this, new TSpecOrdSizeRowChangeEvent((TSpecOrdSizeRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      protected override void OnRowChanging(DataRowChangeEventArgs e)
      {
        base.OnRowChanging(e);
        if (TSpecOrdSizeRowChanging == null)
          return;
        TSpecOrdSizeRowChanging(this, new TSpecOrdSizeRowChangeEvent((TSpecOrdSizeRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      protected override void OnRowDeleted(DataRowChangeEventArgs e)
      {
        base.OnRowDeleted(e);
        if (TSpecOrdSizeRowDeleted == null)
          return;
        TSpecOrdSizeRowDeleted(this, new TSpecOrdSizeRowChangeEvent((TSpecOrdSizeRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      protected override void OnRowDeleting(DataRowChangeEventArgs e)
      {
        base.OnRowDeleting(e);
        if (TSpecOrdSizeRowDeleting == null)
          return;
        TSpecOrdSizeRowDeleting(this, new TSpecOrdSizeRowChangeEvent((TSpecOrdSizeRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      public void RemoveTSpecOrdSizeRow(TSpecOrdSizeRow row)
      {
        Rows.Remove(row);
      }

      [DebuggerNonUserCode]
      public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
      {
        XmlSchemaComplexType schemaComplexType = new XmlSchemaComplexType();
        XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
        TSpecCustDeliverData custDeliverData = new TSpecCustDeliverData();
        xs.Add(custDeliverData.GetSchemaSerializable());
        XmlSchemaAny xmlSchemaAny1 = new XmlSchemaAny();
        xmlSchemaAny1.Namespace = "http://www.w3.org/2001/XMLSchema";
        xmlSchemaAny1.MinOccurs = new Decimal(0);
        xmlSchemaAny1.MaxOccurs = new Decimal(-1, -1, -1, false, (byte) 0);
        xmlSchemaAny1.ProcessContents = XmlSchemaContentProcessing.Lax;
        xmlSchemaSequence.Items.Add(xmlSchemaAny1);
        XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
        xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
        xmlSchemaAny2.MinOccurs = new Decimal(1);
        xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
        xmlSchemaSequence.Items.Add(xmlSchemaAny2);
        XmlSchemaAttribute xmlSchemaAttribute1 = new XmlSchemaAttribute();
        xmlSchemaAttribute1.Name = "namespace";
        xmlSchemaAttribute1.FixedValue = custDeliverData.Namespace;
        schemaComplexType.Attributes.Add(xmlSchemaAttribute1);
        XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
        xmlSchemaAttribute2.Name = "tableTypeName";
        xmlSchemaAttribute2.FixedValue = "TSpecOrdSizeDataTable";
        schemaComplexType.Attributes.Add(xmlSchemaAttribute2);
        schemaComplexType.Particle = xmlSchemaSequence;
        return schemaComplexType;
      }
    }

    public partial class TSpecPactDetDataTable : DataTable, System.Collections.IEnumerable
    {
      public event TSpecPactDetRowChangeEventHandler TSpecPactDetRowChanged
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          rowChanged += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          rowChanged -= value;
        }
      }

      public event TSpecPactDetRowChangeEventHandler TSpecPactDetRowDeleting
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          rowDeleting += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          rowDeleting -= value;
        }
      }

      public event TSpecPactDetRowChangeEventHandler TSpecPactDetRowDeleted
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          rowDeleted += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          rowDeleted -= value;
        }
      }

      [DebuggerNonUserCode]
      public void AddTSpecPactDetRow(TSpecPactDetRow row)
      {
        Rows.Add(row);
      }

      [DebuggerNonUserCode]
      public TSpecPactDetRow AddTSpecPactDetRow(string PactNo, int FlowNo, string Style, string StyleName, Decimal RetailPrice, int Qty, Decimal FactPrice, Decimal Discount, DateTime StartDate, DateTime EndDate)
      {
        TSpecPactDetRow rowTSpecPactDetRow = (TSpecPactDetRow) NewRow();
        rowTSpecPactDetRow.ItemArray = new object[10]
        {
          PactNo,
          FlowNo,
          Style,
          StyleName,
          RetailPrice,
          Qty,
          FactPrice,
          Discount,
          StartDate,
          EndDate
        };
        Rows.Add(rowTSpecPactDetRow);
        return rowTSpecPactDetRow;
      }

      [DebuggerNonUserCode]
      public TSpecPactDetRow FindByPactNoFlowNo(string PactNo, int FlowNo)
      {
        return (TSpecPactDetRow) Rows.Find(new object[2]
        {
          PactNo,
          FlowNo
        });
      }

      [DebuggerNonUserCode]
      public virtual System.Collections.IEnumerator GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      [DebuggerNonUserCode]
      public override DataTable Clone()
      {
        TSpecPactDetDataTable cln = (TSpecPactDetDataTable) base.Clone();
        cln.InitVars();
        return cln;
      }

      [DebuggerNonUserCode]
      protected override DataTable CreateInstance()
      {
        return new TSpecPactDetDataTable();
      }

      [DebuggerNonUserCode]
      internal void InitVars()
      {
        columnPactNo = Columns["PactNo"];
        columnFlowNo = Columns["FlowNo"];
        columnStyle = Columns["Style"];
        columnStyleName = Columns["StyleName"];
        columnRetailPrice = Columns["RetailPrice"];
        columnQty = Columns["Qty"];
        columnFactPrice = Columns["FactPrice"];
        columnDiscount = Columns["Discount"];
        columnStartDate = Columns["StartDate"];
        columnEndDate = Columns["EndDate"];
      }

      [DebuggerNonUserCode]
      private void InitClass()
      {
        columnPactNo = new DataColumn("PactNo", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnPactNo);
        columnFlowNo = new DataColumn("FlowNo", typeof (int), (string) null, MappingType.Element);
        Columns.Add(columnFlowNo);
        columnStyle = new DataColumn("Style", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnStyle);
        columnStyleName = new DataColumn("StyleName", typeof (string), (string) null, MappingType.Element);
        Columns.Add(columnStyleName);
        columnRetailPrice = new DataColumn("RetailPrice", typeof (Decimal), (string) null, MappingType.Element);
        Columns.Add(columnRetailPrice);
        columnQty = new DataColumn("Qty", typeof (int), (string) null, MappingType.Element);
        Columns.Add(columnQty);
        columnFactPrice = new DataColumn("FactPrice", typeof (Decimal), (string) null, MappingType.Element);
        Columns.Add(columnFactPrice);
        columnDiscount = new DataColumn("Discount", typeof (Decimal), (string) null, MappingType.Element);
        Columns.Add(columnDiscount);
        columnStartDate = new DataColumn("StartDate", typeof (DateTime), (string) null, MappingType.Element);
        Columns.Add(columnStartDate);
        columnEndDate = new DataColumn("EndDate", typeof (DateTime), (string) null, MappingType.Element);
        Columns.Add(columnEndDate);
        Constraints.Add((Constraint) new UniqueConstraint("Constraint1", new DataColumn[2]
        {
          columnPactNo,
          columnFlowNo
        }, true));
        columnPactNo.AllowDBNull = false;
        columnPactNo.MaxLength = 20;
        columnFlowNo.AllowDBNull = false;
        columnStyle.AllowDBNull = false;
        columnStyle.MaxLength = 20;
        columnStyleName.AllowDBNull = false;
        columnStyleName.MaxLength = 255;
        columnRetailPrice.AllowDBNull = false;
        columnQty.AllowDBNull = false;
        columnFactPrice.AllowDBNull = false;
        columnDiscount.AllowDBNull = false;
      }

      [DebuggerNonUserCode]
      public TSpecPactDetRow NewTSpecPactDetRow()
      {
        return (TSpecPactDetRow) NewRow();
      }

      [DebuggerNonUserCode]
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new TSpecPactDetRow(builder);
      }

      [DebuggerNonUserCode]
      protected override Type GetRowType()
      {
        return typeof (TSpecPactDetRow);
      }

      [DebuggerNonUserCode]
      protected override void OnRowChanged(DataRowChangeEventArgs e)
      {
        base.OnRowChanged(e);
        if (rowChanged == null)
          return;
        rowChanged(this, new TSpecPactDetRowChangeEvent((TSpecPactDetRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      protected override void OnRowChanging(DataRowChangeEventArgs e)
      {
        base.OnRowChanging(e);
        if (rowChanging == null)
          return;
        rowChanging(this, new TSpecPactDetRowChangeEvent((TSpecPactDetRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      protected override void OnRowDeleted(DataRowChangeEventArgs e)
      {
        base.OnRowDeleted(e);
        if (rowDeleted == null)
          return;
        rowDeleted(this, new TSpecPactDetRowChangeEvent((TSpecPactDetRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      protected override void OnRowDeleting(DataRowChangeEventArgs e)
      {
        base.OnRowDeleting(e);
        if (rowDeleting == null)
          return;
        rowDeleting(this, new TSpecPactDetRowChangeEvent((TSpecPactDetRow) e.Row, e.Action));
      }

      [DebuggerNonUserCode]
      public void RemoveTSpecPactDetRow(TSpecPactDetRow row)
      {
        Rows.Remove(row);
      }

      [DebuggerNonUserCode]
      public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
      {
        XmlSchemaComplexType schemaComplexType = new XmlSchemaComplexType();
        XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
        TSpecCustDeliverData custDeliverData = new TSpecCustDeliverData();
        xs.Add(custDeliverData.GetSchemaSerializable());
        XmlSchemaAny xmlSchemaAny1 = new XmlSchemaAny();
        xmlSchemaAny1.Namespace = "http://www.w3.org/2001/XMLSchema";
        xmlSchemaAny1.MinOccurs = new Decimal(0);
        xmlSchemaAny1.MaxOccurs = new Decimal(-1, -1, -1, false, (byte) 0);
        xmlSchemaAny1.ProcessContents = XmlSchemaContentProcessing.Lax;
        xmlSchemaSequence.Items.Add(xmlSchemaAny1);
        XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
        xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
        xmlSchemaAny2.MinOccurs = new Decimal(1);
        xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
        xmlSchemaSequence.Items.Add(xmlSchemaAny2);
        XmlSchemaAttribute xmlSchemaAttribute1 = new XmlSchemaAttribute();
        xmlSchemaAttribute1.Name = "namespace";
        xmlSchemaAttribute1.FixedValue = custDeliverData.Namespace;
        schemaComplexType.Attributes.Add(xmlSchemaAttribute1);
        XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
        xmlSchemaAttribute2.Name = "tableTypeName";
        xmlSchemaAttribute2.FixedValue = "TSpecPactDetDataTable";
        schemaComplexType.Attributes.Add(xmlSchemaAttribute2);
        schemaComplexType.Particle = xmlSchemaSequence;
        return schemaComplexType;
      }
    }

    [Serializable]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class VSpecCard_typeDataTable : DataTable, System.Collections.IEnumerable
    {
      private DataColumn columncardtype;
      private DataColumn columntypename;
      private VSpecCard_typeRowChangeEventHandler rowChanging;
      private VSpecCard_typeRowChangeEventHandler rowChanged;
      private VSpecCard_typeRowChangeEventHandler rowDeleting;
      private VSpecCard_typeRowChangeEventHandler rowDeleted;

      [DebuggerNonUserCode]
      public VSpecCard_typeDataTable()
      {
        TableName = "VSpecCard_type";
        BeginInit();
        InitClass();
        EndInit();
      }

      [DebuggerNonUserCode]
      internal VSpecCard_typeDataTable(DataTable table)
      {
        TableName = table.TableName;
        if (table.CaseSensitive != table.DataSet.CaseSensitive)
          CaseSensitive = table.CaseSensitive;
        if (table.Locale.ToString() != table.DataSet.Locale.ToString())
          Locale = table.Locale;
        if (table.Namespace != table.DataSet.Namespace)
          Namespace = table.Namespace;
        Prefix = table.Prefix;
        MinimumCapacity = table.MinimumCapacity;
      }

      [DebuggerNonUserCode]
      protected VSpecCard_typeDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      [DebuggerNonUserCode]
      public DataColumn cardtypeColumn
      {
        get
        {
          return columncardtype;
        }
      }

      [DebuggerNonUserCode]
      public DataColumn typenameColumn
      {
        get
        {
          return columntypename;
        }
      }

      [DebuggerNonUserCode]
      [Browsable(false)]
      public int Count
      {
        get
        {
          return Rows.Count;
        }
      }

      [DebuggerNonUserCode]
      public VSpecCard_typeRow this[int index]
      {
        get
        {
          return (VSpecCard_typeRow) Rows[index];
        }
      }

      public event VSpecCard_typeRowChangeEventHandler VSpecCard_typeRowChanging
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          rowChanging += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          rowChanging -= value;
        }
      }

      public event VSpecCard_typeRowChangeEventHandler VSpecCard_typeRowChanged
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          rowChanged += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          rowChanged -= value;
        }
      }

      public event VSpecCard_typeRowChangeEventHandler VSpecCard_typeRowDeleting
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          rowDeleting += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          rowDeleting -= value;
        }
      }
    }
  }
}

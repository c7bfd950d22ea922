// Stand-in for SqlSugar's mapping attributes (SugarTable, SugarColumn): the client only carries them on its models.
using System;

namespace SqlSugar
{
    /// <summary>Names the table an entity class maps to.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }
    }

    /// <summary>Describes how a property maps to its column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }

        public bool IsIdentity { get; set; }

        public bool IsNullable { get; set; } = true;

        public bool IsIgnore { get; set; }

        public bool IsOnlyIgnoreUpdate { get; set; }

        public string ColumnName { get; set; }

        public string ColumnDataType { get; set; }
    }
}

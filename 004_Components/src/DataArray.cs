/*
 * Converts object arrays into DataSets for binding. A 1-D array becomes one single-column table, a
 * 2-D array becomes one table with a row per first index, and a 3-D array becomes one table per
 * first index. Every column takes the array's runtime element type. Columns are left unnamed, so
 * the DataTable gives them its default names.
 */
using System;
using System.Data;
namespace Components
{
  public class DataArray
  {
    public static DataSet ToDataSet(object[] sourceArray)
    {
      // The runtime element type is used, so a string[] passed in gives string columns, while a
      // true object[] gives object columns.
      Type elementType = ((Array) sourceArray).GetType().GetElementType();
      DataColumn column = new DataColumn();
      column.DataType = elementType;
      DataTable table = new DataTable();
      table.Columns.Add(column);
      for (int index = 0; index < sourceArray.Length; ++index)
      {
        DataRow row = table.Rows.Add(new object[1]
        {
          sourceArray[index]
        });
      }
      DataSet dataSet = new DataSet();
      dataSet.Tables.Add(table);
      return dataSet;
    }

    public static DataSet ToDataSet(object[,] sourceArray)
    {
      Type elementType = ((Array) sourceArray).GetType().GetElementType();
      int length1 = ((Array) sourceArray).GetLength(0);
      int length2 = ((Array) sourceArray).GetLength(1);
      DataTable table = new DataTable();
      DataColumn[] columns = new DataColumn[length2];
      for (int index = 0; index < length2; ++index)
      {
        columns[index] = new DataColumn();
        columns[index].DataType = elementType;
      }
      table.Columns.AddRange(columns);
      // Example: a 3×2 array gives three rows of two values, with row i holding elements [i,0] and
      // [i,1].
      for (int index1 = 0; index1 < length1; ++index1)
      {
        object[] objArray = new object[length2];
        for (int index2 = 0; index2 < length2; ++index2)
          objArray[index2] = ((Array) sourceArray).GetValue(index1, index2);
        DataRow row = table.Rows.Add(objArray);
      }
      DataSet dataSet = new DataSet();
      dataSet.Tables.Add(table);
      return dataSet;
    }

    public static DataSet ToDataSet(object[,,] sourceArray)
    {
      Type elementType = ((Array) sourceArray).GetType().GetElementType();
      int length1 = ((Array) sourceArray).GetLength(0);
      int length2 = ((Array) sourceArray).GetLength(1);
      int length3 = ((Array) sourceArray).GetLength(2);
      DataSet dataSet = new DataSet();
      // Example: a [2,3,4] array gives two tables, each with three rows of four columns; a zero
      // first length gives an empty DataSet.
      for (int index1 = 0; index1 < length1; ++index1)
      {
        DataTable table = new DataTable();
        DataColumn[] columns = new DataColumn[length3];
        for (int index2 = 0; index2 < length3; ++index2)
        {
          columns[index2] = new DataColumn();
          columns[index2].DataType = elementType;
        }
        table.Columns.AddRange(columns);
        for (int index2 = 0; index2 < length2; ++index2)
        {
          object[] objArray = new object[length3];
          for (int index3 = 0; index3 < length3; ++index3)
            objArray[index3] = ((Array) sourceArray).GetValue(index1, index2, index3);
          DataRow row = table.Rows.Add(objArray);
        }
        dataSet.Tables.Add(table);
      }
      return dataSet;
    }
  }
}

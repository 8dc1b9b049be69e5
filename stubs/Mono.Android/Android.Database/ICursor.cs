// Stand-in for Android's Android.Database cursors: a bound cursor reads nothing, as there is no Java VM here; MatrixCursor holds rows in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database
{
    public interface ICursor : IJavaObject
    {
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        void Close();
    }

    public class CursorWindow : Java.Lang.Object
    {
    }

    public abstract class AbstractWindowedCursor : Java.Lang.Object, ICursor
    {
        protected AbstractWindowedCursor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }

        public abstract string[] GetColumnNames();

        public bool MoveToNext() => false;

        public int GetColumnIndex(string columnName) => -1;

        public string GetString(int columnIndex) => null;

        public int GetInt(int columnIndex) => 0;

        public void Close()
        {
        }
    }

    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columnNames;
        readonly List<string[]> rows = new List<string[]>();
        int position = -1;

        public MatrixCursor(string[] columnNames) => this.columnNames = columnNames;

        /// <summary>
        /// Android's MatrixCursor throws when the row's length differs from the column count; this
        /// stub adds any row.
        /// </summary>
        public void AddRow(string[] columnValues) => rows.Add(columnValues);

        public bool MoveToNext() => ++position < rows.Count;

        public int GetColumnIndex(string columnName) => Array.IndexOf(columnNames, columnName);

        public string GetString(int columnIndex) => rows[position][columnIndex];

        /// <summary>
        /// Text that does not parse gives 0 here, where Android's MatrixCursor throws.
        /// </summary>
        public int GetInt(int columnIndex) => int.TryParse(GetString(columnIndex), out int value) ? value : 0;

        public void Close()
        {
        }
    }
}

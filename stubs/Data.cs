// Stand-in for the GeneXus runtime (GxClasses): runs the cursors of a data-access helper class on the request's
// PostgreSQL connection, inside its transaction. A cursor's rows are all read when it is executed; its current row
// is written to element 0 of its buffers. Status: 0 = a row, 101 = no (more) rows, 1 = duplicate key, 103 = locked.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
   /* What a data store keeps for its callers: nothing is cached here, so an update has nothing to clear. */
   public class GxDataStoreRef
   {
      public GxSmartCache SmartCacheProvider = new GxSmartCache();
   }

   public class GxSmartCache
   {
      public void SetUpdated( string table ) { }
   }

   public class Cursor
   {
      public readonly string Name;
      public readonly string Sql;

      /* The SQL's ? marks are its parameters, in order. */
      public Cursor( string name, string sql )
      {
         int n = 0;
         Name = name;
         Sql = Regex.Replace(sql, @"\?", m => "@p" + n++);
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( string name, string sql ) : base(name, sql) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( string name, string sql ) : base(name, sql) { }
   }

   public abstract class DataStoreHelperBase
   {
      public abstract Cursor[] getCursors( );
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      readonly GxContext context;
      readonly Cursor[] cursors;
      readonly Object[][] buffers;
      readonly List<object[]>[] rows;
      readonly int[] position;
      readonly int[] status;

      public DataStoreProvider( GxContext context, DataStoreHelperBase helper, Object[][] buffers )
      {
         this.context = context;
         this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<object[]>[ cursors.Length];
         position = new int[ cursors.Length];
         status = new int[ cursors.Length];
      }

      public void execute( int cursor ) => execute(cursor, new Object[0]);

      public void execute( int cursor, Object[] parms )
      {
         NpgsqlTransaction transaction = context.Transaction();
         var command = new NpgsqlCommand(cursors[ cursor].Sql, transaction.Connection, transaction);
         for ( int i = 0; i < parms.Length; i++ )
            command.Parameters.AddWithValue("p" + i, parms[ i] is DateTime date && date == DateTime.MinValue ? DBNull.Value : parms[ i]);
         rows[ cursor] = new List<object[]>();
         position[ cursor] = -1;
         status[ cursor] = 0;
         transaction.Save("gx");
         try
         {
            if ( cursors[ cursor] is UpdateCursor )
               command.ExecuteNonQuery();
            else
               using ( NpgsqlDataReader reader = command.ExecuteReader() )
                  while ( reader.Read() )
                  {
                     var row = new object[ reader.FieldCount];
                     reader.GetValues(row);
                     rows[ cursor].Add(row);
                  }
            transaction.Release("gx");
         }
         catch ( PostgresException e ) when ( e.SqlState == "23505" || e.SqlState == "55P03" )
         {
            transaction.Rollback("gx");
            status[ cursor] = e.SqlState == "23505" ? 1 : 103;
            return;
         }
         if ( cursors[ cursor] is ForEachCursor )
            readNext(cursor);
      }

      public void readNext( int cursor )
      {
         if ( ++position[ cursor] >= rows[ cursor].Count )
         {
            status[ cursor] = 101;
            return;
         }
         object[] row = rows[ cursor][ position[ cursor]];
         for ( int i = 0; i < row.Length; i++ )
         {
            Array buffer = (Array)buffers[ cursor][ i];
            Type type = buffer.GetType().GetElementType();
            buffer.SetValue(row[ i] is DBNull ? (type == typeof(string) ? "" : type == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(type)) : Convert.ChangeType(row[ i], type), 0);
         }
      }

      public int getStatus( int cursor ) => status[ cursor];

      public void close( int cursor ) => rows[ cursor]?.Clear();
   }
}

// Stand-in for Microsoft SQL Server, which cannot run here: a TDS server on 127.0.0.1 that answers Mono's
// System.Data.SqlClient and hands every statement to PostgreSQL (Npgsql), which does the real work.
// Settings: port = first argument or env SQL_PORT (default 14330); PostgreSQL = env PGHOST (socket directory
// or host), PGPORT (5432), PGUSER (postgres); a login without a database gets env DB_NAME (default Loan001).
// Procedure calls (RPC or EXEC) become calls of PostgreSQL functions; the conventions are in Database/db.sh.
// Not supported: encryption, MARS, cancelling a running statement (Mono's SqlClient sends the attention only
// after the statement ends, and a command timeout closes its connection),
// T-SQL control flow and variables (IF, DECLARE, SET @x), statements in one batch not separated by ';',
// output parameters of sp_executesql, and parameter types time/datetimeoffset/sql_variant/xml/table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : int.TryParse(Environment.GetEnvironmentVariable("SQL_PORT"), out var p) ? p : 14330;
            var pg = new NpgsqlConnectionStringBuilder
            {
                Host = Environment.GetEnvironmentVariable("PGHOST") ?? "/var/run/postgresql",
                Port = int.TryParse(Environment.GetEnvironmentVariable("PGPORT"), out var pp) ? pp : 5432,
                Username = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres",
                SearchPath = "dbo,public", Pooling = false,
            }.ToString();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, pg).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection, with its own PostgreSQL connection.</summary>
    sealed class Session
    {
        readonly TcpClient client; readonly NetworkStream ns; readonly string pgBase;
        NpgsqlConnection pg; int packetSize = 4096; bool inTran; long tranId; string bulkTable; readonly List<string> prepared = new();

        public Session(TcpClient c, string pgConnection) { client = c; ns = c.GetStream(); pgBase = pgConnection; }

        public void Run()
        {
            try
            {
                for (byte[] msg; (msg = Receive(out byte type, out bool reset)) != null;)
                {
                    // SQL Server resets the session state of a connection the pool hands out anew;
                    // this stub only rolls back an open transaction, so anything else the previous
                    // user changed on the PostgreSQL connection stays.
                    if (reset && inTran) { Exec("rollback"); inTran = false; }   // a pooled connection handed out anew
                    switch (type)
                    {
                        case 0x12: Send(PreLogin()); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Transaction(msg); break;
                        case 0x07: BulkLoad(msg); break;
                        case 0x06: { var w = new TokenWriter(); w.Done(0xFD, TokenWriter.Attn, 0, 0); Send(w.Finish()); break; }
                        default: { var w = new TokenWriter(); w.Error($"TDS message type 0x{type:X2} is not supported"); Send(w.Finish()); break; }
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { pg?.Dispose(); client.Close(); }
        }

        // ---- packets -------------------------------------------------------------------------------------
        byte[] Receive(out byte type, out bool reset)
        {
            type = 0; reset = false; var body = new MemoryStream(); var h = new byte[8];
            while (true)
            {
                if (!Fill(h)) return null;
                type = h[0]; reset |= (h[1] & 0x18) != 0; var part = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(part)) return null;
                body.Write(part);
                if ((h[1] & 1) != 0) return body.ToArray();
            }
        }

        bool Fill(byte[] buf)
        {
            for (int n = 0, r; n < buf.Length; n += r) if ((r = ns.Read(buf, n, buf.Length - n)) == 0) return false;
            return true;
        }

        void Send(byte[] body)
        {
            int max = packetSize - 8; byte id = 1;
            for (int at = 0; at < body.Length || at == 0; at += max)
            {
                int n = Math.Min(max, body.Length - at); bool last = at + n >= body.Length;
                var h = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
                ns.Write(h); ns.Write(body, at, n);
                if (last) break;
            }
        }

        // ---- login ---------------------------------------------------------------------------------------
        static byte[] PreLogin()
        {
            var opts = new (byte Token, byte[] Data)[] { (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var ms = new MemoryStream(); int off = opts.Length * 5 + 1; var data = new MemoryStream();
            foreach (var (t, d) in opts) { ms.Write(new byte[] { t, (byte)(off >> 8), (byte)off, 0, (byte)d.Length }); off += d.Length; data.Write(d); }
            ms.WriteByte(0xFF); ms.Write(data.ToArray());
            return ms.ToArray();
        }

        /// <summary>
        /// Only the TDS version, packet size and database name are read from the login; the user
        /// name and password are ignored, so any login succeeds once the database opens, whereas
        /// SQL Server rejects wrong credentials.
        /// </summary>
        bool Login(byte[] d)
        {
            uint tds = BitConverter.ToUInt32(d, 4);
            string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
            string db = Field(68);
            // SQL Server would fall back to the login's default database; here an empty name
            // becomes DB_NAME or the fixed default.
            if (db.Length == 0) db = Environment.GetEnvironmentVariable("DB_NAME") ?? "Loan001";
            var w = new TokenWriter();
            try { pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(pgBase) { Database = db }.ToString()); pg.Open(); }
            catch (Exception e)
            {
                w.Error($"Cannot open database \"{db}\" requested by the login. The login failed. ({e.Message})", 4060, 14);
                w.Done(0xFD, TokenWriter.Failed, 0, 0); Send(w.Finish());
                return false;
            }
            w.EnvChange(1, db, "master");
            w.CollationChange();
            w.LoginAck(tds >> 24 is >= 0x72 and <= 0x74 ? tds : 0x74000004);
            int size = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
            w.EnvChange(4, size.ToString(), "4096");
            Send(w.Finish());
            packetSize = size;
            return true;
        }

        // ---- requests ------------------------------------------------------------------------------------
        void Batch(byte[] msg)
        {
            var r = new TdsReader(msg); r.SkipAllHeaders();
            var w = new TokenWriter();
            string text = r.Rest();
            var meta = Regex.Match(text, @"^select @@trancount; SET FMTONLY ON select \* from (\S+) SET FMTONLY OFF exec \.\.sp_tablecollations_\d+ ", RegexOptions.IgnoreCase);
            var bulk = Regex.Match(text, @"^insert bulk (\S+)", RegexOptions.IgnoreCase);
            Guard(w, 0xFD, true, () =>
            {
                if (meta.Success) BulkTarget(w, meta.Groups[1].Value.Replace("[", "").Replace("]", ""));
                else if (bulk.Success) { bulkTable = bulk.Groups[1].Value.Replace("[", "").Replace("]", ""); w.Done(0xFD, 0, 0, 0); }
                else Text(w, text, null, 0xFD);
            });
            Send(w.Finish());
        }

        sealed class Param { public string Name; public bool Out; public object Value; public Col Decl; }

        void Rpc(byte[] msg)
        {
            var r = new TdsReader(msg); r.SkipAllHeaders();
            var w = new TokenWriter();
            while (r.More)
            {
                int len = r.U16(); string proc = len != 0xFFFF ? r.Chars(len) : r.U16() switch
                {
                    10 => "sp_executesql", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", var id => $"system procedure {id}"
                };
                r.U16();
                var ps = new List<Param>();
                try
                {
                    while (r.More)
                    {
                        byte next = r.U8();
                        if (next is 0x80 or 0xFE or 0xFF) break;
                        r.Pos--;
                        var p = new Param { Name = r.BVarChar(), Out = (r.U8() & 1) != 0 };
                        p.Value = r.Param(out p.Decl);
                        ps.Add(p);
                    }
                }
                catch (NotSupportedException e) { w.Error(e.Message); w.Done(0xFE, TokenWriter.Failed, 0, 0); break; }
                Guard(w, 0xFE, true, () =>
                {
                    Dictionary<string, object> Named(int skip) => ps.Skip(skip).ToDictionary(p => p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase);
                    if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                        Text(w, Convert.ToString(ps[0].Value), Named(2), 0xFF);
                    else if (proc == "sp_prepexec")                                      // SqlCommand.Prepare(): handle, declarations, text
                    {
                        // Handles are positions in this list, which only grows: sp_unprepare below
                        // frees nothing, unlike SQL Server, which releases the handle.
                        prepared.Add(Convert.ToString(ps[2].Value));
                        Text(w, prepared[^1], Named(3), 0xFF);
                        w.ReturnStatus(0); w.ReturnValue(0, ps[0].Name, ps[0].Decl, prepared.Count);
                    }
                    else if (proc == "sp_execute") Text(w, prepared[Convert.ToInt32(ps[0].Value) - 1], Named(1), 0xFF);
                    else if (proc == "sp_unprepare") { }
                    else
                    {
                        var outs = Call(w, proc, ps.Select(p => (p.Name, (string)null, p.Value)).ToList(), 0xFF);
                        int ret = 0;
                        foreach (var kv in outs) if (ArgIs(kv.Key, "return_value")) ret = Convert.ToInt32(kv.Value);
                        w.ReturnStatus(ret);
                        for (int i = 0; i < ps.Count; i++)
                            if (ps[i].Out)
                            {
                                var found = outs.Where(kv => ArgIs(kv.Key, ps[i].Name)).Select(kv => kv.Value).ToList();
                                w.ReturnValue(i, ps[i].Name, ps[i].Decl, found.Count > 0 ? found[0] : ps[i].Value);
                            }
                    }
                    w.Done(0xFE, 0, 0xE0, 0);
                });
            }
            Send(w.Finish(0xFE));
        }

        /// <summary>SqlBulkCopy's first question: the transaction count, the target table's columns and their collations.</summary>
        void BulkTarget(TokenWriter w, string table)
        {
            var tran = new List<Col> { new Col("", Kind.Int, 4) };
            w.ColMetadata(tran); w.Row(tran, new object[] { inTran ? 1 : 0 }); w.Done(0xFD, TokenWriter.Count, 0xC1, 1);
            var names = new List<string>();
            using (var cmd = new NpgsqlCommand($"select * from {table} limit 0", pg))
            using (var rd = cmd.ExecuteReader())
            {
                for (int i = 0; i < rd.FieldCount; i++) names.Add(rd.GetName(i));
                Rows(w, rd, null, 0xFD);
            }
            var cols = new List<Col> { new("colid", Kind.Int, 4), new("name", Kind.NVarChar, 128), new("tds_collation", Kind.VarBinary, 5), new("collation_name", Kind.NVarChar, 128) };
            w.ColMetadata(cols);
            // Each column's collation goes out as NULL, whereas SQL Server reports the collation
            // of every character column.
            for (int i = 0; i < names.Count; i++) w.Row(cols, new object[] { i + 1, names[i], null, null });
            w.Done(0xFD, TokenWriter.Count, 0xC1, names.Count);
        }

        /// <summary>SqlBulkCopy's rows (after INSERT BULK): column metadata and ROW tokens, inserted one by one.</summary>
        void BulkLoad(byte[] msg)
        {
            var r = new TdsReader(msg); var w = new TokenWriter();
            Guard(w, 0xFD, true, () =>
            {
                if (r.U8() != 0x81 || bulkTable == null) throw new NotSupportedException("bulk load without INSERT BULK");
                int n = r.U16(); var types = new TdsReader.TypeInfo[n]; var names = new string[n];
                for (int i = 0; i < n; i++) { r.I32(); r.U16(); types[i] = r.ReadType(); names[i] = r.BVarChar(); }
                string sql = $"insert into {bulkTable} ({string.Join(", ", names.Select(c => $"\"{c}\""))}) values ({string.Join(", ", names.Select((_, i) => "$" + (i + 1)))})";
                long count = 0;
                while (r.More && r.U8() == 0xD1)
                {
                    using var cmd = new NpgsqlCommand(sql, pg);
                    foreach (var t in types) cmd.Parameters.Add(Value(r.ReadValue(t)));
                    cmd.ExecuteNonQuery(); count++;
                }
                w.Done(0xFD, TokenWriter.Count, 0xC3, count);
            });
            Send(w.Finish());
        }

        void Transaction(byte[] msg)
        {
            var r = new TdsReader(msg); r.SkipAllHeaders();
            int type = r.U16();
            var w = new TokenWriter(); var none = new byte[0];
            Guard(w, 0xFD, false, () =>
            {
                switch (type)
                {
                    // The isolation level and transaction name that follow the request type are
                    // not read, so the transaction runs at PostgreSQL's default level rather than
                    // the level the client asked for, as SQL Server would.
                    case 5: Exec("begin"); inTran = true; w.EnvChange(8, BitConverter.GetBytes(++tranId), none); break;
                    case 7: Exec("commit"); inTran = false; w.EnvChange(9, none, BitConverter.GetBytes(tranId)); break;
                    case 8:
                        {
                            string name = r.More ? r.BVarChar() : "";
                            if (name.Length > 0) { Exec($"rollback to savepoint \"{name}\""); break; }
                            Exec("rollback"); inTran = false; w.EnvChange(10, none, BitConverter.GetBytes(tranId)); break;
                        }
                    case 9: Exec($"savepoint \"{r.BVarChar()}\""); break;
                    default: throw new NotSupportedException($"transaction request {type} is not supported");
                }
            });
            Send(w.Finish());
        }

        /// <summary>Runs one request; a failure becomes an ERROR token and the connection stays usable.
        /// Inside a transaction a savepoint undoes only the failed request, as SQL Server keeps the transaction.</summary>
        void Guard(TokenWriter w, int doneToken, bool savepoint, Action run)
        {
            savepoint &= inTran; bool wasInTran = inTran;
            try
            {
                if (savepoint) Exec("savepoint tds_request");
                run();
                if (savepoint) Exec("release savepoint tds_request");
            }
            catch (Exception e) when (e is not IOException)
            {
                try
                {
                    if (savepoint) Exec("rollback to savepoint tds_request");
                    else if (!wasInTran) { Exec("rollback"); inTran = false; }   // a transaction the failed batch began is undone
                }
                catch (PostgresException) { }
                // Every failure reports PostgreSQL's message or the exception's message with
                // number 50000 and severity 16, where SQL Server sends its own number for each
                // kind of error, so client code that tests error numbers cannot tell failures
                // apart.
                w.Error(e is PostgresException pe ? pe.MessageText : e.Message);
                w.Done(doneToken, TokenWriter.Failed, 0, 0);
            }
        }

        void Exec(string sql) { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }

        /// <summary>A parameter value for PostgreSQL: text and NULL go untyped (PostgreSQL types them from their use, as
        /// SQL Server converts implicitly); a bigint that fits goes as int, which widens wherever bigint is wanted.</summary>
        static NpgsqlParameter Value(object v) => v is null or string
            ? new NpgsqlParameter { Value = v ?? DBNull.Value, NpgsqlDbType = NpgsqlDbType.Unknown }
            : new NpgsqlParameter { Value = v is long l && l == (int)l ? (int)l : v };

        /// <summary>Runs T-SQL text (a batch, or sp_executesql's statement with its named parameters).</summary>
        void Text(TokenWriter w, string text, Dictionary<string, object> prms, int doneToken)
        {
            foreach (var st in Translator.Translate(text, prms?.Keys))
            {
                if (st.Proc != null)
                {
                    Call(w, st.Proc, st.Args.Select(a => (a.Name, a.Sql, (object)null)).ToList(), doneToken, st.Params.Select(n => prms[n]).ToList());
                    continue;
                }
                if (st.Sql is "begin" or "commit" or "rollback") inTran = st.Sql == "begin";
                using var cmd = new NpgsqlCommand(st.Sql, pg);
                foreach (var n in st.Params) cmd.Parameters.Add(Value(prms[n]));
                using var rd = cmd.ExecuteReader();
                if (rd.FieldCount > 0) { Rows(w, rd, st.Case, doneToken); continue; }
                rd.Close();
                w.Done(doneToken, rd.RecordsAffected >= 0 ? TokenWriter.Count : 0, 0xC3, Math.Max(0, rd.RecordsAffected));
            }
        }

        /// <summary>Sends one result set: column metadata, rows, DONE with the row count.</summary>
        static void Rows(TokenWriter w, NpgsqlDataReader rd, Dictionary<string, string> names, int doneToken)
        {
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var v = new object[rd.FieldCount];
                for (int i = 0; i < v.Length; i++)
                    v[i] = rd.GetDataTypeName(i) == "void" || rd.IsDBNull(i) ? DBNull.Value
                        : rd.GetFieldType(i) == typeof(string) || rd.GetFieldType(i) == typeof(object) ? rd.GetFieldValue<string>(i) : rd.GetValue(i);
                rows.Add(v);
            }
            var cols = Enumerable.Range(0, rd.FieldCount).Select(i =>
            {
                string n = rd.GetName(i);
                var scale = Regex.Match(rd.GetDataTypeName(i), @"^numeric\(\d+,\s*(\d+)\)");   // a declared scale, else the values'
                return TokenWriter.ColFor(names != null && names.TryGetValue(n, out var spelt) ? spelt : n == "?column?" ? "" : n, rd.GetFieldType(i), rows, i,
                    scale.Success ? int.Parse(scale.Groups[1].Value) : -1);
            }).ToList();
            w.ColMetadata(cols);
            foreach (var row in rows) w.Row(cols, row);
            w.Done(doneToken, TokenWriter.Count, 0xC1, rows.Count);
        }

        /// <summary>Whether PostgreSQL argument name arg answers the SQL Server parameter name (p_name or name).</summary>
        static bool ArgIs(string arg, string name)
        {
            name = name.TrimStart('@');
            return arg.Equals(name, StringComparison.OrdinalIgnoreCase) || arg.Equals("p_" + name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Calls procedure proc as the PostgreSQL function of that name, passing only the arguments it declares
        /// (args: a name or null when positional, and SQL text or a value). A set-returning or scalar function's rows are
        /// sent as a result set; the one row of a function with OUT arguments is returned as name -> value.</summary>
        Dictionary<string, object> Call(TokenWriter w, string proc, List<(string Name, string Sql, object Value)> args, int doneToken, List<object> textParams = null)
        {
            var parts = proc.Replace("[", "").Replace("]", "").Replace("\"", "").Split('.');
            string schema = parts.Length > 1 ? parts[^2] : "", name = parts[^1];
            using var look = new NpgsqlCommand(@"select n.nspname, p.proname, p.proretset, p.prorettype = 'void'::regtype,
                    coalesce(p.proargnames, '{}'), coalesce(p.proargmodes::text[], '{}'),
                    array(select format_type(t, null) from unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) with ordinality x(t, i) order by i)
                from pg_proc p join pg_namespace n on n.oid = p.pronamespace
                where p.proname = lower($1) and (n.nspname = lower($2) or $2 = '' and n.nspname in ('dbo', 'public'))
                order by n.nspname <> 'dbo', p.oid limit 1", pg);
            look.Parameters.Add(new NpgsqlParameter { Value = name }); look.Parameters.Add(new NpgsqlParameter { Value = schema });
            string nsp, fn; bool set, isVoid; string[] names, modes, types;
            using (var r = look.ExecuteReader())
            {
                if (!r.Read()) throw new InvalidOperationException($"Could not find stored procedure '{proc}'.");
                nsp = r.GetString(0); fn = r.GetString(1); set = r.GetBoolean(2); isVoid = r.GetBoolean(3);
                names = r.GetFieldValue<string[]>(4); modes = r.GetFieldValue<string[]>(5); types = r.GetFieldValue<string[]>(6);
            }
            if (modes.Length == 0) modes = types.Select(_ => "i").ToArray();
            string Arg(int k) => k < names.Length ? names[k] : "";
            var ins = Enumerable.Range(0, types.Length).Where(k => modes[k] is "i" or "b" or "v").ToList();
            var sqlArgs = new List<string>(); var values = new List<object>(textParams ?? new List<object>());
            int posArg = 0;
            foreach (var a in args)
            {
                int k = a.Name == null ? (posArg < ins.Count ? ins[posArg++] : -1) : ins.FirstOrDefault(j => ArgIs(Arg(j), a.Name), -1);
                if (k < 0) continue;
                string sql = a.Sql;
                if (sql == null) { values.Add(a.Value); sql = "$" + values.Count; }
                sqlArgs.Add((a.Name == null || Arg(k) == "" ? "" : $"\"{Arg(k)}\" => ") + $"({sql})::{types[k]}");
            }
            using var cmd = new NpgsqlCommand($"select * from \"{nsp}\".\"{fn}\"({string.Join(", ", sqlArgs)})", pg);
            foreach (var v in values) cmd.Parameters.Add(Value(v));
            var outs = new Dictionary<string, object>();
            bool table = set || modes.Contains("t"), hasOut = !table && modes.Any(m => m is "o" or "b");
            if (isVoid) { cmd.ExecuteNonQuery(); return outs; }
            using var rd = cmd.ExecuteReader();
            if (!hasOut) { Rows(w, rd, null, doneToken); return outs; }
            if (rd.Read()) for (int i = 0; i < rd.FieldCount; i++) outs[rd.GetName(i)] = rd.IsDBNull(i) ? null : rd.GetValue(i);
            return outs;
        }
    }
}

// Stand-in for the LanmeRel SQL Server database: listens on localhost:1433, speaks the part of TDS that
// SqlClient uses to log in and to call a procedure through sp_executesql, and answers the page's two
// procedures from small tables of its own.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

// Accepts TDS connections on loopback port 1433 and serves each one on its own background thread
// until the client closes. Receive joins packets into whole messages, the message type picks a
// reply, and Send splits that reply back into packets of at most 4096 bytes. Procedure calls are
// answered from the in-memory tables above.
string[] supplierColumns = { "SPcName", "Category", "PrimaryEan", "SecondaryEan", "SPcVatNumber" };
string[][] suppliers =
{
    new[] { "Harbour Foods", "Dropship", "6001000000011", null, "4100100101" },
    new[] { "Karoo Crafts", "Dropship", "6001000000028", "6001000000035", "4200200202" },
};
string[] dcVendorColumns =
{
    "DC Vendor Name", "DC Vendor Code", "DC Vendor Status", "DC Vendor Vat Number", "Primary EAN", "Secondary EAN",
    "Vat number on Gateway", "Supplier Name on Gateway", "OrderEmailAddress", "EDIGroupCode", "EDIGroupCodeEan",
    "SupplierOrderMethod", "StoreOrderMethod", "Supplier Category", "Capture Claim for Supplier Indicator", "Supplier Email Address",
};
// The DC that each vendor is linked to, then its row; "DC Vendor Status" is A (active) or I (inactive).
(int DCId, string[] Row)[] dcVendors =
{
    (1, new[] { "Cape Dairy", "CD01", "A", "4300300303", "6001000000042", null, null, null, "orders@capedairy.test", "EDI1", null, "EDI", "EDI", "Chilled", "Y", null }),
    (1, new[] { "Delta Bakeries", "DB02", "A", "4400400404", "6001000000066", null, null, null, null, null, null, "Email", "Email", "Bakery", "N", null }),
    (1, new[] { "Old Mill Grains", "OM03", "I", "4500500505", null, null, null, null, null, null, null, null, null, "Dry", null, null }),
    (2, new[] { "Eastern Produce", "EP04", "A", "4600600606", null, null, null, null, null, null, null, null, null, "Produce", null, null }),
};

var listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => Serve(client.GetStream())) { IsBackground = true }.Start();
}

void Serve(NetworkStream stream)
{
    try
    {
        while (Receive(stream, out byte type, out byte[] message))
        {
            if (type == 0x12)
                Send(stream, new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2 });
            else if (type == 0x10)
                Send(stream, LoginAck(message));
            else if (type == 3)
                Send(stream, Call(message));
            else
                Send(stream, Done(0));
        }
    }
    catch (IOException)
    {
    }
    stream.Dispose();
}

bool Receive(NetworkStream stream, out byte type, out byte[] message)
{
    var payload = new MemoryStream();
    var header = new byte[8];
    type = 0;
    do
    {
        if (!ReadExactly(stream, header))
        {
            message = null;
            return false;
        }
        type = header[0];
        var part = new byte[(header[2] << 8 | header[3]) - 8];
        ReadExactly(stream, part);
        payload.Write(part);
    } while ((header[1] & 1) == 0);
    message = payload.ToArray();
    return true;
}

bool ReadExactly(NetworkStream stream, byte[] buffer)
{
    return stream.ReadAtLeast(buffer, buffer.Length, false) == buffer.Length;
}

void Send(NetworkStream stream, byte[] reply)
{
    for (int offset = 0, packet = 1; ; offset += 4088, packet++)
    {
        int length = Math.Min(4088, reply.Length - offset);
        bool last = offset + length == reply.Length;
        stream.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)packet, 0 });
        stream.Write(reply, offset, length);
        if (last)
            return;
    }
}

// Any login succeeds, since nothing in the LOGIN7 message is checked apart from the TDS version
// that is echoed back, whereas SQL Server refuses credentials it cannot verify.
byte[] LoginAck(byte[] login)
{
    var reply = new BinaryWriter(new MemoryStream());
    byte[] programName = Encoding.Unicode.GetBytes("LanmeRel");
    reply.Write((byte)0xAD);
    reply.Write((ushort)(1 + 4 + 1 + programName.Length + 4));
    reply.Write((byte)1);
    reply.Write(new[] { login[7], login[6], login[5], login[4] });
    reply.Write((byte)(programName.Length / 2));
    reply.Write(programName);
    reply.Write(new byte[] { 1, 0, 0, 0 });
    // ENVCHANGE: the SQL collation, SQL_Latin1_General_CP1_CI_AS.
    reply.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
    reply.Write(Done(0));
    return ((MemoryStream)reply.BaseStream).ToArray();
}

byte[] Done(ushort status)
{
    var done = new byte[13];
    done[0] = 0xFD;
    done[1] = (byte)status;
    return done;
}

// An RPC to sp_executesql: the statement, the declarations, then the values of @p0, @p1, ...
byte[] Call(byte[] rpc)
{
    var values = new List<object>();
    int at = BitConverter.ToInt32(rpc, 0) + 6;
    while (at < rpc.Length)
    {
        at += 1 + rpc[at] * 2 + 1;
        // Only int and bit parameters are read as such, and every other type is read as a collated
        // character string with a two-byte length, whereas SQL Server accepts parameters of every
        // type.
        byte type = rpc[at++];
        if (type == 0x26 || type == 0x68)
        {
            int length = rpc[at + 1];
            values.Add(length == 0 ? null : type == 0x68 ? rpc[at + 2] == 1 : BitConverter.ToInt32(rpc, at + 2));
            at += 2 + length;
        }
        else
        {
            int length = BitConverter.ToUInt16(rpc, at + 7);
            values.Add(length == 0xFFFF ? null : (type == 0xE7 ? Encoding.Unicode : Encoding.Latin1).GetString(rpc, at + 9, length));
            at += 9 + (length == 0xFFFF ? 0 : length);
        }
    }
    string statement = (string)values[0];
    var arguments = Regex.Matches(statement, @"@(\w+) = @p(\d+)").ToDictionary(m => m.Groups[1].Value, m => values[2 + int.Parse(m.Groups[2].Value)]);
    string procedure = Regex.Match(statement, @"\[dbo\]\.\[(\w+)\]").Groups[1].Value;
    if (procedure == "listSuppliers_new")
        return Result(supplierColumns, suppliers);
    if (procedure == "listSuppliersLinkedToDC")
        return Result(dcVendorColumns, dcVendors
            .Where(vendor => Equals(vendor.DCId, arguments["DCId"]) && !(Equals(arguments["ExcludeInactiveSuppliers"], true) && vendor.Row[2] != "A"))
            .Select(vendor => vendor.Row));
    return Error("Could not find stored procedure '" + procedure + "'.");
}

byte[] Result(string[] columns, IEnumerable<string[]> rows)
{
    var reply = new BinaryWriter(new MemoryStream());
    reply.Write((byte)0x81);
    reply.Write((ushort)columns.Length);
    foreach (string column in columns)
    {
        reply.Write(new byte[] { 0, 0, 0, 0, 1, 0, 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
        reply.Write((byte)column.Length);
        reply.Write(Encoding.Unicode.GetBytes(column));
    }
    foreach (string[] row in rows)
    {
        reply.Write((byte)0xD1);
        foreach (string value in row)
        {
            reply.Write((ushort)(value == null ? 0xFFFF : value.Length * 2));
            reply.Write(Encoding.Unicode.GetBytes(value ?? ""));
        }
    }
    reply.Write(Done(0));
    return ((MemoryStream)reply.BaseStream).ToArray();
}

// An ERROR token (number 2812, class 16) and a DONE that tells of it.
byte[] Error(string text)
{
    var error = new BinaryWriter(new MemoryStream());
    error.Write(2812);
    error.Write(new byte[] { 1, 16 });
    error.Write((ushort)text.Length);
    error.Write(Encoding.Unicode.GetBytes(text));
    error.Write(new byte[] { 0, 0, 0, 0, 0, 0 });
    byte[] body = ((MemoryStream)error.BaseStream).ToArray();
    return new byte[] { 0xAA, (byte)body.Length, (byte)(body.Length >> 8) }.Concat(body).Concat(Done(2)).ToArray();
}

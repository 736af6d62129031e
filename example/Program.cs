/*
 * Builds an equipment number from the area code, device information and Y/N flag given on the
 * command line, then prints it alone and inside a reply envelope as JSON.
 */
using System;
using System.Text.Json;
using ElsaTor.Middleware;

if (args.Length < 3)
{
    Console.WriteLine("usage: <area code> <device information> <Y|N: integrated device>");
    return 1;
}

// Only an exact "Y" marks the device as integrated; "y" or any other text counts as not
// integrated.
string equipmentNo = EquipmentEntity.GetEquipmentNo(args[0], args[1], args[2] == "Y");
Console.WriteLine(equipmentNo);

// The reply a server would give for this number.
var reply = new MiddlewareTData<EquipmentEntity> { Data = new EquipmentEntity { EquipmentNo = equipmentNo } };
Console.WriteLine(JsonSerializer.Serialize(reply, new JsonSerializerOptions(JsonSerializerDefaults.Web)));
return 0;

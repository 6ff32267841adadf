/*
 * Runs the data layer end to end in three steps. The first step saves a new Task and the objects
 * it holds, the second reads that task back by its id, and the third prints a JSON reply holding
 * the owner's token. The save and the read each use their own MyContext, disposed at the end of
 * its using block, so nothing tracked while saving is reused when reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using BelteDor.DataAccess;
using BelteDor.DataAccess.Entity;
using BelteDor.DataAccess.Object.API;

// Saves a K4K claim task through the library and reads it back, then writes an API reply.
var insurer = new Insurer { InsID = "INS" + DateTime.Now.Ticks, InsName = "Example Insurance", InsOicCode = "EX001" };
// These ids, and the insurer's above, carry the current tick count, so each run writes new keys
// instead of clashing with rows saved by an earlier run.
var taskType = new TaskType { TaskTypeId = "K4K" + DateTime.Now.Ticks, TaskTypeName = "K4K" };
var owner = new RequestK4KLog { InsId = insurer.InsID, DriverFirstName = "Somchai" };
var party = new RequestK4KLog { InsId = insurer.InsID, DriverFirstName = "Malee" };
var taskId = "TASK" + DateTime.Now.Ticks;
var task = new Task
{
    TaskId = taskId,
    Insurer = insurer,
    TaskType = taskType,
    TaskProcess = new TaskProcess { TaskProcessName = "Reported", TaskTypeId = taskType.TaskTypeId },
    K4KOwner = owner,
    K4KParty = party,
    CarRegisFront = "1AB",
    CarRegisBack = "2345",
    AccidentDate = DateTime.Now,
    ClaimItems = new List<ClaimItem> { new ClaimItem { TaskId = taskId, ItemName = "Front bumper" } }
};
using (var context = new MyContext())
{
    var tasks = new Repository<Task>(context);
    // Add also marks as added the new objects the task reaches, so SaveChanges writes them all in
    // one call and prints their total row count.
    tasks.Add(task);
    Console.WriteLine("Rows saved: " + tasks.SaveChanges());
}

using (var context = new MyContext())
{
    // Single throws when no row, or more than one, has this TaskId.
    var read = new Repository<Task>(context).Single(t => t.TaskId == taskId);
    Console.WriteLine("Task " + read.TaskId + ", car " + read.CarRegis + ", insurer " + read.Insurer.InsName);
    Console.WriteLine("K4K tokens: " + read.K4KOwnerRefId + " and " + read.K4KPartyRefId);
    foreach (var item in read.ClaimItems)
        Console.WriteLine("Claim item " + item.Id + ": " + item.ItemName);
}

var reply = new BaseResult<APITaskK4KResponse> { Result = new APITaskK4KResponse { MyTokenId = owner.TokenId.ToString() } };
using (var stream = new MemoryStream())
{
    new DataContractJsonSerializer(reply.GetType()).WriteObject(stream, reply);
    Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
}

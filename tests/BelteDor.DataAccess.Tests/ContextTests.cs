/*
 * Runs MyContext against a live PostgreSQL database through Npgsql. The tests check the configured
 * connection, save a claim Task graph and read it back, check shared-key one-to-ones and optional
 * links, and check that the foreign key and validation rules refuse bad rows. Every key comes from
 * NewKey, so rows left by earlier runs don't collide, and nothing is deleted afterwards. Writes
 * happen in one context and reads in a second one, so what is read comes from the database and not
 * from entities the first context tracks.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using BelteDor.DataAccess.Entity;
using Npgsql;
using Xunit;

namespace BelteDor.DataAccess.Tests
{
    /// <summary>
    /// MyContext on the PostgreSQL database that stubs/postgres.sh starts, named in App.config.
    /// </summary>
    public class ContextTests
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, a new value on each call.
        /// </summary>
        static string NewKey()
        {
            return Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void DefaultConstructorOpensTheConfiguredConnection()
        {
            using (var context = new MyContext())
            {
                // The type check proves the configured provider is Npgsql, and opening the
                // connection proves that the connection string reaches the beltedor database.
                var connection = Assert.IsType<NpgsqlConnection>(context.Database.Connection);
                connection.Open();
                Assert.Equal("beltedor", connection.Database);
            }
        }

        [Fact]
        public void ClaimRoundTrip()
        {
            // Insurer, TaskType and TaskProcess are new and reachable only through navigation
            // properties, so adding the task inserts the whole graph.
            var insurer = new Insurer { InsID = NewKey(), InsName = "Insurer", InsOicCode = "12345", IsActive = true };
            var taskType = new TaskType { TaskTypeId = NewKey(), TaskTypeName = "K4K" };
            var owner = new RequestK4KLog { InsId = insurer.InsID, DriverFirstName = "Owner" };
            var party = new RequestK4KLog { InsId = insurer.InsID, DriverFirstName = "Party" };
            var taskId = NewKey();
            var task = new Task
            {
                TaskId = taskId,
                Insurer = insurer,
                TaskType = taskType,
                TaskProcess = new TaskProcess { TaskProcessName = "Open", TaskTypeId = taskType.TaskTypeId },
                K4KOwner = owner,
                K4KParty = party,
                CarRegisFront = "AB",
                CarRegisBack = "1234",
                AccidentDate = new DateTime(2026, 12, 1, 8, 30, 0),
                IsUpload = true,
                ClaimItems = new List<ClaimItem> { new ClaimItem { TaskId = taskId, ItemName = "Bumper" } }
            };
            using (var context = new MyContext())
            {
                context.Set<Task>().Add(task);
                // Seven rows are inserted: Task, Insurer, TaskType, TaskProcess, two RequestK4KLog
                // rows and one ClaimItem; adding an entity to the graph changes this count.
                Assert.Equal(7, context.SaveChanges());
            }
            // After SaveChanges each RequestK4KLog holds a non-empty, distinct TokenId and the
            // ClaimItem a non-zero Id, and the read below matches them through K4KOwnerRefId and
            // K4KPartyRefId.
            Assert.NotEqual(Guid.Empty, owner.TokenId);
            Assert.NotEqual(owner.TokenId, party.TokenId);
            Assert.NotEqual(0, task.ClaimItems[0].Id);

            using (var context = new MyContext())
            {
                // Insurer, K4KParty and ClaimItems are used without Include in a fresh context, so
                // these asserts need MyContext to load navigations lazily.
                var read = context.Set<Task>().Find(task.TaskId);
                Assert.Equal("AB 1234", read.CarRegis);
                // The date and time round-trip equal, so the column keeps the time of day.
                Assert.Equal(task.AccidentDate, read.AccidentDate);
                Assert.Equal(true, read.IsUpload);
                Assert.Equal(owner.TokenId, read.K4KOwnerRefId);
                Assert.Equal(party.TokenId, read.K4KPartyRefId);
                Assert.Equal(task.TaskProcess.TaskProcessId, read.TaskProcessId);
                Assert.Equal("12345", read.Insurer.InsOicCode);
                Assert.Equal("Party", read.K4KParty.DriverFirstName);
                Assert.Equal("Bumper", Assert.Single(read.ClaimItems).ItemName);
            }
        }

        [Fact]
        public void SharedKeyOneToOnesAndOptionalLinks()
        {
            // ConfigFeature shares the insurer's key through InsId.
            var insurer = new Insurer { InsID = NewKey() };
            insurer.ConfigFeature = new ConfigFeature { InsId = insurer.InsID, FeatureK4K = true };
            var car = new CarInfo { CarRegisFront = "AB", CarPolicy = new CarPolicy { PolicyCode = "P1", Insurer = insurer } };
            using (var context = new MyContext())
            {
                context.Set<CarInfo>().Add(car);
                context.SaveChanges();
            }
            // CarPolicy was given no CarId, yet after the save it equals the generated CarId, so
            // the policy is keyed by its car.
            Assert.Equal(car.CarId, car.CarPolicy.CarId);

            using (var context = new MyContext())
            {
                var read = context.Set<CarInfo>().Single(c => c.CarId == car.CarId);
                // CarType was never set, and both the navigation and the nullable CarTypeId read
                // back null, so that link is optional.
                Assert.Null(read.CarType);
                Assert.Null(read.CarTypeId);
                Assert.Equal("P1", read.CarPolicy.PolicyCode);
                Assert.Equal(true, read.CarPolicy.Insurer.ConfigFeature.FeatureK4K);
            }
        }

        [Fact]
        public void MappingRulesRefuseBadRows()
        {
            using (var context = new MyContext())
            {
                // InsId matches no Insurer row and no Insurer navigation is set, so the insert
                // gets to the database and fails there.
                var taskType = new TaskType { TaskTypeId = NewKey() };
                context.Set<Task>().Add(new Task
                {
                    TaskId = NewKey(),
                    InsId = NewKey(),
                    TaskType = taskType,
                    TaskProcess = new TaskProcess { TaskTypeId = taskType.TaskTypeId },
                    K4KOwner = new RequestK4KLog(),
                    K4KParty = new RequestK4KLog()
                });
                var error = Assert.Throws<DbUpdateException>(() => context.SaveChanges());
                // GetBaseException unwraps DbUpdateException down to the PostgresException, whose
                // ConstraintName is the foreign key's name in the database.
                var postgres = Assert.IsType<PostgresException>(error.GetBaseException());
                Assert.Equal("Task_Insurer", postgres.ConstraintName);
            }
            using (var context = new MyContext())
            {
                // This fails in EF's own validation before any SQL runs; five characters pass in
                // ClaimRoundTrip and six fail here.
                context.Set<Insurer>().Add(new Insurer { InsID = NewKey(), InsOicCode = "123456" });
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                Assert.Equal("InsOicCode", error.EntityValidationErrors.Single().ValidationErrors.Single().PropertyName);
            }
        }
    }
}

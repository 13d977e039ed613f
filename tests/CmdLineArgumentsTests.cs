/*
 * Checks how CmdLineArguments.ReadArguments turns switch strings into typed properties: a value
 * after the colon, a login name split into user and domain, lists of GUIDs, and values that don't
 * parse falling back to defaults. Each test builds a fresh parser, feeds it one array of switches
 * and asserts on its properties. One test also reads static values on ConfigDataAccessor that the
 * parser sets as a side effect.
 */
using System;
using CloudAdminCommon.Access;
using CloudAdminCommon.Helper;
using Xunit;

namespace CloudAdminCommon.Tests
{
    public class CmdLineArgumentsTests
    {
        [Fact]
        public void SwitchesWithValuesAndDomainLoginAreRead()
        {
            var args = new CmdLineArguments();
            Guid id = Guid.NewGuid();

            // Both "/" and "-" lead a switch here; for this set the call is expected to return
            // true.
            bool go = args.ReadArguments(new[]
            {
                "/instance:Office", "/loginusername:CORP\\alice", "/syncid:" + id, "/tracefile:C:\\Temp\\Trace.LOG",
                "-qcdestination:Server01", "/resetlayout", "/setdb_scheme_version:42", "/setdb_sp_version:x", "/runsilent"
            });

            Assert.True(go);
            Assert.Equal("Office", args.StartInstance);
            Assert.Equal("alice", args.LoginUsername);
            Assert.Equal("CORP", args.LoginDomain);
            Assert.Equal(id, args.SyncId);
            // The trace file path is expected back in lower case.
            Assert.Equal("c:\\temp\\trace.log", args.TraceFile);
            Assert.Equal("Server01", args.QCDestination);
            Assert.True(args.ResetLayout);
            // Only /runsilent is given, so ReadOnly keeps its default false.
            Assert.Equal((true, false), (args.RunSilent, args.ReadOnly));
            // No switch in the list names an upgrade, yet RunUpgrade is expected to be true.
            Assert.True(args.RunUpgrade);
            // The value after the colon is parsed as a number into a static on ConfigDataAccessor,
            // not into the parsed object.
            Assert.Equal(42, ConfigDataAccessor.SetDbSchemeVersion);
            // "x" doesn't parse as a number, so the stored procedure version stays at -1.
            Assert.Equal(-1, ConfigDataAccessor.SetDbStoredProcVersion);
        }

        [Fact]
        public void UserPrincipalNameIsSplitAndExplicitDomainWins()
        {
            var args = new CmdLineArguments();
            // A name in user@domain form is split at the "@", and the explicit /logindomain then
            // replaces the part after it.
            args.ReadArguments(new[] { "/loginusername:bob@corp.example", "/logindomain:OTHER" });
            Assert.Equal("bob", args.LoginUsername);
            Assert.Equal("OTHER", args.LoginDomain);

            var plain = new CmdLineArguments();
            plain.ReadArguments(new[] { "/loginusername:carol" });
            Assert.Equal("carol", plain.LoginUsername);
            // With no domain given in any form, LoginDomain is an empty string rather than null.
            Assert.Equal(string.Empty, plain.LoginDomain);
        }

        [Fact]
        public void SyncIdListsAndBadValues()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            var args = new CmdLineArguments();
            // The sync ids are separated by ";" and the excluded ids by ","; each list has a bad
            // entry between two valid GUIDs.
            args.ReadArguments(new[] { "/syncid:" + a + ";junk;" + b, "/syncexcludeids:" + a + ",junk," + b, "/exportid:junk", "/loginintegrated:maybe" });
            // Valid entries are kept in their given order and the bad one is skipped.
            Assert.Equal(new[] { a, b }, args.SyncMultipleIds);
            // A list fills SyncMultipleIds and leaves the single SyncId empty.
            Assert.Equal(Guid.Empty, args.SyncId);
            // Only the first GUID is expected here: the second one, which comes after the bad
            // entry, is not kept, unlike in the sync list.
            Assert.Equal(new[] { a }, args.SyncExcludeIds);
            Assert.Equal(Guid.Empty, args.ExportId);
            // "maybe" isn't a boolean, so LoginIntegrated stays false, and LoginIntegratedSet
            // stays false with it: the flag follows a parsed value, not the switch's presence.
            Assert.False(args.LoginIntegrated);
            Assert.False(args.LoginIntegratedSet);

            var all = new CmdLineArguments();
            // Both the switch name and "All" match regardless of case.
            all.ReadArguments(new[] { "/SYNCID:All" });
            Assert.True(all.SyncAll);
        }
    }
}

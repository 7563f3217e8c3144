/*
 * Checks an XPDL round trip through InteropManager and that Visio mode throws
 * NotImplementedException.
 */
using System;
using System.IO;
using PrireNor.PM.BPMN;
using PrireNor.PM.BusinessEntities;
using Xunit;

namespace PrireNor.PM.Interop.Tests
{
    public class InteropManagerTests
    {
        [Fact]
        public void exportsAndImportsXpdl()
        {
            BusinessProcessDiagram order = new BusinessProcessDiagram { Name = "Order", Activities = { ["a1"] = "Receive", ["a2"] = "Ship" }, Transitions = { new("a1", "a2") } };
            Project project = new Project { Name = "Shop", Diagrams = { order, new BusinessProcessDiagram { Name = "Refund" } } };
            string path = Path.GetTempFileName();
            InteropManager manager = new InteropManager(InteropMode.XPDL);
            manager.export(project, path);
            // Import appends, so the read-back diagram lands at index 2 after Order and Refund; it
            // is Order because only the first process is read.
            BusinessProcessDiagram imported = manager.import(path, project);
            Assert.Same(imported, project.Diagrams[2]);
            Assert.Equal(order.Activities, imported.Activities);
            Assert.Equal(order.Transitions, imported.Transitions);
            Assert.Contains("Refund", File.ReadAllText(path));
            // Exporting Refund alone makes it the file's only process, so import now returns it.
            manager.export(project.Diagrams[1], project, path);
            Assert.Equal("Refund", manager.import(path, project).Name);
        }

        [Fact]
        public void visioModeThrows()
        {
            // The path names no file, so this passes only if Visio mode throws before the file is
            // opened.
            Assert.Throws<NotImplementedException>(() => new InteropManager(InteropMode.Visio).import("missing.xpdl", new Project()));
        }
    }
}

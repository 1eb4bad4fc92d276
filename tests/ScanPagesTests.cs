using System;
using System.Linq;
using AV;
using AvSrvEngine;
using Xunit;

namespace Tests
{
    public class ScanPagesTests
    {
        [Fact]
        public void ScanFinishedActionTextsAndCleaningCodesMapBothWays()
        {
            // The results page's action menu (Recommended, Quarantine, Delete, Ignore) and the codes the service's Clean acts on.
            var codes = new[] { CleanAction.Recommended, CleanAction.Quarantine, CleanAction.Delete, CleanAction.None };
            foreach (var code in codes)
                Assert.Equal(code, ScanFinished.GetActionCode(ScanFinished.GetActionText(code)));
            Assert.Equal(4, codes.Select(ScanFinished.GetActionText).Distinct().Count());
            Assert.Equal(CleanAction.Recommended, ScanFinished.GetActionCode("unknown"));
            Assert.Throws<ArgumentOutOfRangeException>(() => ScanFinished.GetActionText(CleanAction.Error));

            // Each row's result after Clean: quarantined, deleted, error, or none (ignored).
            var results = new[] { CleanAction.Quarantine, CleanAction.Delete, CleanAction.Error, CleanAction.None }.Select(ScanFinished.GetCleanResultStr);
            Assert.Equal(4, results.Distinct().Count());
        }
    }
}

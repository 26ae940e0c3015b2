using System.Numerics;
using Game.Content;

namespace GameContent.Tests;

public sealed class ClearanceSearchTests
{
    [Fact]
    public void APointAlreadyClearIsKept()
    {
        var preferred = new Vector3(10, 0, 10);
        CampaignClearanceSphere[] obstacles = [new(new(20, 0, 10), 5), new(new(10, 0, -5), 3)];
        // The first obstacle sits at exactly radius + gap + its radius: touching counts as clear.
        Assert.Equal(preferred, CampaignClearancePlacement.Find(preferred, 3, 2, 8, obstacles, new CampaignClearanceInterval[2]));
        var grid = new CampaignClearanceGrid(10);
        foreach (var obstacle in obstacles) grid.Add(obstacle);
        Assert.Equal(preferred, grid.Find(preferred, 3, 2, 8));
    }

    [Fact]
    public void FromABlockedPointTheNearestClearSpotIsFoundPastEveryObstacle()
    {
        // A wide sphere blocks every direction at the start; a small one beyond it blocks the first
        // direction further out, so the spot comes from the next direction.
        CampaignClearanceSphere[] all = [new(Vector3.Zero, 100), new(new(105, 0, 0), 2)];
        var diagonal = Vector3.Normalize(new Vector3(1, 0, 1));

        // With far obstacles filling more cells than the search window, the grid gathers only the
        // near ones and trusts a spot only inside the distance they prove clear.
        var grid = new CampaignClearanceGrid(1000);
        foreach (var obstacle in all) grid.Add(obstacle);
        for (int far = 1; far <= 20; far++) grid.Add(new(new(5000 * far, 0, 0), 1));
        AssertNearestClear(grid.Find(Vector3.Zero, 1, 1, 8));

        // Given only the wide sphere as near and a short proven reach, a spot found past that reach
        // must be checked against every sphere.
        AssertNearestClear(CampaignClearancePlacement.Find(Vector3.Zero, 1, 1, 8, all[..1], 150, 100, all, new CampaignClearanceInterval[2]));

        void AssertNearestClear(Vector3 found)
        {
            Assert.All(all, obstacle => Assert.False(obstacle.Overlaps(found, 1, 1)));
            Assert.Equal(102, found.Length(), 0.1f);
            Assert.Equal(1, Vector3.Dot(Vector3.Normalize(found), diagonal), 1e-4f);
        }
    }
}

/*
 * Exercises the UI kit's layout helpers and label styles with xUnit by checking the resulting
 * positions, parents, scales and label effects. The constructor and Dispose both reset EngineLoop
 * around each test, and parallelization is turned off for the assembly so tests run one at a time.
 */
using System;
using System.Linq;
using IFUI;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UiKitTests : IDisposable
{
    public UiKitTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void TileAndTableAndRowLayoutPlaceItemsByPivotAndSpacing()
    {
        var root = FUITool.AddEmptyObject(null, "Root");
        var tiles = FUITile.OneSprite(root, UIWidget.Pivot.Center, 7, 3, 10f);
        // Three tiles are expected at a steady step of 74 along x, starting at 0.
        Assert.Equal(new[] { 0f, 74f, 148f }, tiles.Select(s => s.LocalPosition.x).ToArray());

        var table = new FUITable(root, "Table", new Vector2(5, 5), 2);
        for (int i = 0; i < 4; i++) FUISprite.Create(table.CreateCell, 7, new FVector2(0, 0), UIWidget.Pivot.TopLeft);
        table.Reposition();
        var cells = table.children.Select(t => t.localPosition).ToArray();
        // Together these expect two cells per row: cell 1 right of cell 0, and cell 2 below cell
        // 0.
        Assert.Equal(cells[0].y, cells[1].y);
        Assert.True(cells[1].x > cells[0].x + 64f);
        Assert.Equal(cells[0].x, cells[2].x);
        Assert.True(cells[2].y < cells[0].y - 64f);

        var row = new FUIRightRowLayout(root, "Row", Vector3.zero, new Vector2(4, 4), Direction.Down, false, 2);
        var items = Enumerable.Range(0, 3).Select(i => FUISprite.Create(root, 7, new FVector2(0, 0), UIWidget.Pivot.Center)).ToArray();
        foreach (var s in items) row.Add(s);
        // Items share a parent until two are placed; the third lands under a different parent.
        Assert.Same(items[0].transform.parent, items[1].transform.parent);
        Assert.NotSame(items[0].transform.parent, items[2].transform.parent);
    }

    [Fact]
    public void StyleLabelsSetSizeColourAndEffect()
    {
        var label = FUI.Label(FUITool.AddEmptyObject(null, "Root"), "text", 0);
        FUIStyleLabels.Font24Spx20(label);
        Assert.Equal(24f, label.transform.localScale.x, 0);
        Assert.Equal(UILabel.Effect.Outline, label.Label.effectStyle);
        Assert.Equal(153 / 255f, label.Label.effectColor.a, 3);
        FUIStyleLabels.Font21(label);
        Assert.Equal(21f, label.transform.localScale.y, 0);
    }
}

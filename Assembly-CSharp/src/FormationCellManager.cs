/*
 * Lays out a battlefield grid of formationCols by formationRows square cells, centred on this
 * object, and converts between cell IDs and world positions. IDs run down each column first, so id
 * = row + column * formationRows. Initialize caches up to six walkable sub-points per cell using
 * the A* graph. In play mode Start adds a flat ground collider; in edit mode it strips box
 * colliders. OnDrawGizmos draws the coloured cells and, in play mode, ID labels.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Start and OnDrawGizmos also run in the editor, which is why Start branches on
/// Application.isPlaying.
/// </summary>
[ExecuteInEditMode]
public class FormationCellManager : MonoBehaviour
{
    /// <summary>
    /// Edge length of one cell in world units. With the defaults (15, 5 rows, 12 columns) the grid
    /// is 180 wide and 75 deep.
    /// </summary>
    public int cellSize = 15;
    public int formationRows = 5;
    public int formationCols = 12;
    /// <summary>
    /// Returned by CellID2Position for IDs outside 0 to CellCount - 1.
    /// </summary>
    [HideInInspector]
    public Vector3 InvalidCellPosition = Vector3.zero;
    /// <summary>
    /// Returned by Position2CellID for positions outside the grid.
    /// </summary>
    [HideInInspector]
    public int InvalidCellIndex = -1;

    public TextMesh textPrefab;
    /// <summary>
    /// One label per cell, created lazily in play mode by OnDrawGizmos.
    /// </summary>
    List<TextMesh> listTexts;

	public bool showGizmos = true;

    /// <summary>
    /// Cell ID mapped to the walkable sub-points filled by Initialize; it is empty until Initialize
    /// runs.
    /// </summary>
    public Dictionary</*cellID*/int,List<Vector3>> dicFormationSmallCellPoints = new Dictionary<int, List<Vector3>>();

    private static FormationCellManager instance;
    /// <summary>
    /// Finds a scene instance on first use; it logs an error and returns null when none exists.
    /// </summary>
    public static FormationCellManager Instance
    {
        get
        {
            if(instance == null)
            {
                instance = FindObjectOfType(typeof(FormationCellManager)) as FormationCellManager;
            }

            if (instance == null)
            {
                Debug.LogError("Error!!! FormationCellManager : Instance : instance is null");
            }
            return instance;
        }
    }

    /// <summary>
    /// Rounds one third of cellSize up: 15 gives 5.
    /// </summary>
    public int SmallCellSize
    {
        get
        {
            return Mathf.CeilToInt(cellSize / 3f);
        }
    }

    public int CellCount
    {
        get
        {
            return formationCols * formationRows;
        }
    }

    /// <summary>
    /// In play mode, gizmos are turned off and the ground collider is added.
    /// </summary>
    void Start()
    {
        if (Application.isPlaying != false) 
        {
            showGizmos = false;

            SetUnderGroundCollider();
        }
        else
        {
            // DestroyImmediate is required in edit mode, and it strips every BoxCollider on this
            // object.
            BoxCollider[] boxColliders = GetComponents<BoxCollider>();
            foreach(var x in boxColliders)
            {
                DestroyImmediate(x);
            }
        }
    }

    /// <summary>
    /// Requires AstarPath.active with a scanned graph, because each sub-point is tested against its
    /// nearest node.
    /// </summary>
    public void Initialize()
    {
        DecryptAllSmallCell();
    }

    /// <summary>
    /// Rebuilds the cache from scratch for IDs 0 to CellCount - 1.
    /// </summary>
    private void DecryptAllSmallCell()
    {
        dicFormationSmallCellPoints.Clear();
        for (int i = 0; i < CellCount; ++i)
        {
            dicFormationSmallCellPoints[i] = GetFormationPointsInCustomCell(i);
        }
    }

    private List<Vector3> GetFormationPointsInCustomCell(int cellID)
    {
        List<Vector3> list = new List<Vector3>();

        // Integer division happens before the conversion: a cellSize of 15 gives 3 here and 5 on
        // the next line.
        float cellSizeColoumn = cellSize / 4;
        float cellSizeRow = cellSize / 3;
        Vector3 cellCenterPosition = CellID2Position(cellID);

        // j takes only -1 and 1, and i takes 1, 0 and -1, giving six candidates. With cellSize 15,
        // these are x offsets of ±3 and z offsets of +5, 0 and -5, starting at the upper left.
        for (int j = -1; j < 2; j++)
        {
            if (j == 0)
                continue;

            for (int i = 1; i > -2; i--)
            {
                Vector3 tmpPos = new Vector3(cellSizeColoumn * j,
                                             0, cellSizeRow * i) + cellCenterPosition;

                // Candidates whose nearest graph node is not walkable are dropped, so a cell can
                // have fewer than six points or none.
                if (AstarPath.active.GetNearest(tmpPos).node.Walkable)
                    list.Add(tmpPos);
            }
        }

        return list;
    }

    private void SetUnderGroundCollider()
    {
        // AddMissingComponent reuses an existing BoxCollider if there is one.
        BoxCollider box = NGUITools.AddMissingComponent<BoxCollider>(gameObject);
        // A flat 500 by 500 box, 5 units below this object, on the UnderGround layer.
        box.center = new Vector3(0, -5, 0);
        box.size = new Vector3(500, 0, 500);
        gameObject.layer = LayerMaskDefine.UnderGround;
    }

    public Vector3 Center
    {
        get
        {
            return transform.position;
        }

    }

    public float LeftSide
    {
        get
        {
            return Center.x - cellSize * formationCols / 2.0f;
        }
    }

    public float RightSide
    {
        get
        {
            return Center.x + cellSize * formationCols / 2.0f;
        }
    }

    public float TopSide
    {
        get
        {
            return Center.z + cellSize * formationRows / 2.0f;
        }
    }

    public float BottomSide
    {
        get
        {
            return Center.z - cellSize * formationRows / 2.0f;
        }
    }

    public float Width
    {
        get
        {
           return cellSize * formationCols;
        }
    }

    public float Height
    {
        get
        {
            return cellSize * formationRows;
        }
    }

    /// <summary>
    /// IDs fill each column top to bottom, then move one column to the right, and the returned
    /// point is the cell centre at the grid's height.
    /// </summary>
    public Vector3 CellID2Position(int cellID)
    {
        if (cellID < 0 || cellID >= formationCols * formationRows)
        {
            return InvalidCellPosition;
        }
        // Example with the defaults and the centre at the origin: id 7 gives column 7/5 = 1 and
        // row 7%5 = 2.
        int index = cellID / formationRows;
        int row = cellID % formationRows;

        // The centre of cell 0, the top-left cell: (-82.5, y, 30) for the example.
        Vector3 startPos = new Vector3(LeftSide + 0.5f * cellSize, Center.y, TopSide - 0.5f * cellSize);

        // For id 7: (-82.5 + 15, y, 30 - 30) = (-67.5, y, 0).
        Vector3 tmpPos = startPos + new Vector3((float)index * cellSize, 0, -(float)row * cellSize);

        return tmpPos;
    }

    /// <summary>
    /// Inverse of CellID2Position, taking the floor of each offset from the top-left corner.
    /// </summary>
    public int Position2CellID(Vector3 position)
    {
        // The left and top edges belong to the grid, while the right and bottom edges do not.
        if (position.x < LeftSide || position.x >= RightSide
          || position.z > TopSide || position.z <= BottomSide)
        {
            return InvalidCellIndex;
        }

        // Example: x = -67.5 gives floor(22.5 / 15) = 1; z = 0 gives row floor(37.5 / 15) = 2.
        int cellIndex = Mathf.FloorToInt((position.x - LeftSide) / cellSize);
        int cellRow = Mathf.FloorToInt((TopSide - position.z) / cellSize);
        // 2 + 1 * 5 = 7, which matches the CellID2Position example.
        int cellID = cellRow + cellIndex * formationRows;

        return cellID;
    }

    // 位置是否在战场里
    public bool IsPositionInBattleBounds(Vector3 position)
    {
        // Uses the same half-open edges as Position2CellID, so it agrees with that method on which
        // points get a valid ID.
        if (position.x < LeftSide || position.x >= RightSide
          || position.z > TopSide || position.z <= BottomSide)
        {
            return false;
        }
        return true;
    }

    // 是否可以放置单位
    public bool IsPositionCanLoadUnit (Vector3 position)
    {
        if (!IsPositionInBattleBounds(position))
        {
            return false;
        }

		// Walkability comes from the nearest A* node, which may lie some distance from the exact
		// position.
		if(!AstarPath.active.GetNearest(position).node.Walkable)
		{
			return false;
		}
		
        return true;
    }


    /// <summary>
    /// Unity calls this only while gizmos are shown. When gizmos are off, it just hides any
    /// play-mode labels.
    /// </summary>
    void OnDrawGizmos()
    {
        if(!showGizmos)
        {
            if(Application.isPlaying && listTexts != null)
            {
                foreach (var x in listTexts)
                {
                    x.gameObject.SetActive(false);
                }
            }
            return;
        }

        // Cells are coloured by column index: 0 blue, 1–2 cyan, 3–4 green, 5–6 yellow, and 7
        // onward red.
        for (int i = 0; i < formationRows * formationCols; ++i)
        {
            int index = i / formationRows;

            Color col = Color.red;
            if (index == 0)
            {
                col = Color.blue;
            }
            else if (index == 1 || index == 2)
            {
                col = Color.cyan;
            }
            else if (index == 3 || index == 4)
            {
                col = Color.green;
            }
            else if (index == 5 || index == 6)
            {
                col = Color.yellow;
            }
            col.a = 0.3f;

            Gizmos.color = col;
            // The cubes are one unit smaller than the cell, so gaps show between neighbouring
            // cells.
            Gizmos.DrawCube(CellID2Position(i),
                            new Vector3(cellSize - 1, 0.1f, cellSize - 1));

            if (Application.isPlaying)
            {
                if (listTexts == null)
                {
                    listTexts = new List<TextMesh>();
                }
                // Labels are created only for indices not yet covered, so one label per cell
                // persists across repaints.
                if (listTexts.Count <= i)
                {
                    TextMesh text = Instantiate(textPrefab) as TextMesh;
                    text.transform.parent = this.transform;
                    text.transform.position = CellID2Position(i);
                    text.transform.localScale = Vector3.one;
                    listTexts.Add(text);
                }
                listTexts[i].gameObject.SetActive(true);
                // Labels display the cell ID at each cell centre.
                listTexts[i].text = i + string.Empty;
            }
        }
    }
}

// The host's stand-in for the levels' contents: scenes are not written, so when a level loads
// (EngineHost.LevelLoaded) this builds, by the level's name, the objects that the game's code reads
// from it, each a plain object holding the game's own component, and nothing for looks.
using UnityEngine;

public static class Levels
{
    /// <summary>Builds the named level's objects: a camp's base, the mine map, or a battle level.</summary>
    public static void Build(string level)
    {
        switch (level)
        {
        // Each camp's base (GameStatusManager's level by camp) holds that camp's buildings.
        case "Germany":
            Base(PlayerData.ECampType.GermanArmies);
            break;
        case "NorthAfrica":
            Base(PlayerData.ECampType.AlliedArmies);
            break;
        case "SovietUnion":
            Base(PlayerData.ECampType.SovietArmies);
            break;
        case "ziyuanditu_dejun":
            MineMap();
            break;
        case "Copy_Maps":
            CopyMap();
            break;
        // The PVP battle maps (semi-automatic PVP's, the arena's, real-time PVP's) and the boss's.
        case "Pvp_0":
        case "Pvp_1":
        case "Pvp_2":
        case "Pvp_3":
        case "BOSS":
            Battle(FOWManager.EType.Battle);
            PVPBases();
            break;
        // The login, the first scene and the empty level hold nothing that the code reads.
        case "denglu_01":
        case "Starter":
        case "GameStartMovie":
        case "Empty":
            break;
        default:
            // A semi-automatic PVP map is named by the PVP points' table (DicPointPosition.pvpMap).
            if (LocalConfigManager.Instance.getAllDicPointPosition().Exists(p => p.pvpMap == level))
            {
                PVPMap();
                break;
            }
            // A parade ground (loaded on top of a PVE battle) holds its manager; every other level
            // is a battle's ("Pvp_0", "Pvp_1", the copies' and elite copies' maps …).
            if (level.StartsWith("Animation_Show"))
                ParadeGround(level);
            else
                Battle(level.StartsWith("Elite_") ? FOWManager.EType.ElitCopy : FOWManager.EType.Battle);
            break;
        }
    }

    /// <summary>
    /// The base's camera that the windows use (the scene's, tagged MainCamera, at the end of its pan
    /// and zoom axes; the UI's lasts from the first scene); the buildings (every one of the camp's, named by id, a model with
    /// its tap area (the Building layer) and its label's point), the ground under them, the plane whose shader unbuilt ones borrow, the pop-up
    /// tips' manager, the unit square with the marching units' templates, the opening cutscene's
    /// control with the mines' supply trucks and the train it hides, the daily reward train, the exchange ship, the shop and
    /// the airdrops' landing points.
    /// </summary>
    static void Base(PlayerData.ECampType camp)
    {
        CameraOnAxes("HorizontalAxis", "VerticalAxis");
        GameObject build = new GameObject("Build");
        foreach (rennotia.DicBuildingType b in LocalConfigManager.Instance.AllDicbuildingType.DataItems)
        {
            if (b.campID != (int)camp)
                continue;
            GameObject building = new GameObject(b.buildingID.ToString());
            building.AddComponent<MeshRenderer>();
            building.transform.parent = build.transform;
            BoxCollider cube = new GameObject("Cube").AddComponent<BoxCollider>();
            cube.gameObject.layer = LayerMaskDefine.Building;
            cube.transform.parent = building.transform;
            new GameObject("Build_UI").transform.parent = building.transform;
        }
        new GameObject("BuildNormal");
        // The base's ground (the Ground layer), which the camera control's rays from the screen's
        // centre hit to measure a drag: a plane under the buildings and the camera's moves.
        BoxCollider ground = new GameObject("Ground").AddComponent<BoxCollider>();
        ground.gameObject.layer = LayerMaskDefine.Ground;
        ground.size = new Vector3(500, 0, 500);
        GameObject screen = new GameObject("Screen");
        new GameObject("PlaneT").AddComponent<MeshRenderer>().transform.parent = screen.transform;
        GameObject pop = new GameObject("PopUpTip");
        pop.AddComponent<PopUpTipManager>().RootPop = pop.transform;
        GameObject square = new GameObject("Square");
        square.AddComponent<BaseUnitSquareControl>();
        foreach (string n in new[] { "TankAnchor", "SoldierAnchor", "ground", "GC_Point", "Tank_Animation", "Bing_Animation" })
            new GameObject(n).transform.parent = square.transform;
        // The march-out templates: Tank_Animation and Bing_Animation each hold their animated namesake.
        foreach (string n in new[] { "Tank_Animation", "Bing_Animation" })
            new GameObject(n).AddComponent<Animation>().transform.parent = square.transform.Find(n);
        // The opening cutscene's control, and the supply trucks and the train that it hides (each
        // truck with its icon's point and its arrival's clip of 2 s, which repeats); the daily reward
        // train at its station, x = 0, with its run's clip, found first by its name (with no reward
        // waiting it is destroyed, and the cutscene finds its own); the exchange ship and the shop (Shop/Shop), each
        // with its tap area on the Building layer; the airdrop cases' three landing points.
        new GameObject("StartAnimation").AddComponent<BaseStartAnimationControl>();
        GameObject trucks = new GameObject("ZiYuanChe");
        foreach (string n in new[] { "ZiYuanChe_A", "ZiYuanChe_B", "ZiYuanChe_C", "ZiYuanChe_D" })
        {
            GameObject truck = new GameObject(n);
            truck.transform.parent = trucks.transform;
            truck.AddComponent<Animation>().clip = new AnimationClip { name = "ZiYuanChe", length = 2f, wrapMode = WrapMode.Loop };
            new GameObject("Build_UI").transform.parent = truck.transform;
        }
        new GameObject("Train").AddComponent<Animation>().clip = new AnimationClip { name = "Train" };
        new GameObject("Train");
        foreach (string[] tap in new[] { new[] { "Ship", "Cube" }, new[] { "Shop", "Shop" } })
        {
            BoxCollider area = new GameObject(tap[1]).AddComponent<BoxCollider>();
            area.gameObject.layer = LayerMaskDefine.Building;
            area.transform.parent = new GameObject(tap[0]).transform;
        }
        GameObject drop = new GameObject("PutInStaffPos");
        foreach (string n in new[] { "PutInStaffPosA", "PutInStaffPosB", "PutInStaffPosC" })
            new GameObject(n).transform.parent = drop.transform;
    }

    /// <summary>A battle level's path finder, formation cells, ground, fog of war with the attacker's and defender's sides, and local avoidance; an elite copy's birth point.</summary>
    static void Battle(FOWManager.EType fog)
    {
        new GameObject("AStar").AddComponent<AstarPath>();
        new GameObject("FormationCell").AddComponent<FormationCellManager>();
        // The field's ground, which a tap on the field hits (the Ground layer): the formation's cells (the battle's bounds).
        BoxCollider ground = new GameObject("Ground").AddComponent<BoxCollider>();
        ground.gameObject.layer = LayerMaskDefine.Ground;
        ground.size = new Vector3(180, 0, 75);
        Fog("FOW", fog);
        new GameObject("RVO").AddComponent<Pathfinding.RVO.RVOSimulator>();
        WatchPoints();
        if (fog == FOWManager.EType.ElitCopy)
        {
            // The birth point's box covers the formation's two left columns of cells.
            BoxCollider birth = new GameObject("2").AddComponent<BoxCollider>();
            birth.transform.parent = new GameObject("ElitBirthPoint").transform;
            birth.center = new Vector3(-75, 0, 0);
            birth.size = new Vector3(30, 10, 75);
        }
    }

    /// <summary>
    /// The mine map's fog of war, and its buildings, named by id, each with its tap
    /// area (the camera control forwards a tap to the hit collider's object) and its label's point:
    /// the main city, a mine per mine row, and a zone per other island that the unlock table names.
    /// </summary>
    static void MineMap()
    {
        Fog("FOWManager", FOWManager.EType.Mine);
        MineBuilding<MineBuildingControl>("pvp_zhucheng");
        var mines = new System.Collections.Generic.HashSet<int>();
        foreach (rennotia.DicResourceMine mine in Rows<rennotia.DicResourceMine>("DicResourceMine"))
            if (mines.Add(mine.resMineID))
                MineBuilding<MineBuildingControl>(mine.resMineID.ToString());
        foreach (rennotia.DicUnlockResourceMine island in Rows<rennotia.DicUnlockResourceMine>("DicUnlockResourceMine"))
            if (mines.Add(island.unlockResMineID))
                MineBuilding<ZoneBuildingControl>(island.unlockResMineID.ToString());
    }

    static void MineBuilding<T>(string name) where T : Component
    {
        GameObject building = new GameObject(name);
        building.AddComponent<T>();
        building.AddComponent<BoxCollider>();
        new GameObject("Build_UI").transform.parent = building.transform;
    }

    static T[] Rows<T>(string table) where T : class, ProtoBuf.IExtensible
    {
        return new LocalProtoConfigCompile<T>(ResourceManager.Instance.LoadLocalConfigBytes("Config/" + table + ".protodata")).DataItems;
    }

    /// <summary>
    /// The campaign map: its camera (tagged MainCamera) with the map's camera control, and the map
    /// control with its texture, its introduction's label (tapped to show or skip it), the root that
    /// the stages' markers go under, the weather effects, the flags' holder and the templates of a
    /// stage's name and star.
    /// </summary>
    static void CopyMap()
    {
        SceneCamera().AddComponent<CopyCameraControl>();
        GameObject map = new GameObject("CopyMap");
        // Inactive while its fields are set: the control's Awake reads the weather effects.
        map.SetActive(false);
        CopyMapControl control = map.AddComponent<CopyMapControl>();
        control.texture = Child<UITexture>(map, "Texture");
        control.label = Child<UILabel>(map, "Label");
        control.label.gameObject.AddComponent<BoxCollider>();
        control.arrow = Child<Transform>(map, "Arrow").gameObject;
        control.shazi = Child<Transform>(map, "shazi").gameObject;
        control.shuye = Child<Transform>(map, "shuye").gameObject;
        control.yu = Child<Transform>(map, "yu").gameObject;
        control.xue = Child<Transform>(map, "xue").gameObject;
        control.qiziCollect = Child<Transform>(map, "QiziCollect");
        control.copyLabelNamePrefab = Resources.Load<GameObject>("Prefab/JianTou/CopyLabelName");
        control.copyStarPrefab = Resources.Load<GameObject>("Prefab/JianTou/CopyStar");
        map.SetActive(true);
    }

    /// <summary>
    /// A battle map's watch points, where exploring armies head while no enemy is in sight: the
    /// player's armies to the point at the map's far (right) end, the NPC's to the near (left) end.
    /// </summary>
    static void WatchPoints()
    {
        BattleWatchPointManager points = new GameObject("BattleWatchPointManager").AddComponent<BattleWatchPointManager>();
        BattleWatchPoint player = Child<BattleWatchPoint>(points.gameObject, "PlayerEnd");
        player.transform.position = new Vector3(75, 0, 0);
        points.PlayerEndWatchPoints.Add(player);
        BattleWatchPoint npc = Child<BattleWatchPoint>(points.gameObject, "NPCEnd");
        npc.transform.position = new Vector3(-75, 0, 0);
        npc.instanceID = 1;
        points.NPCEndWatchPoints.Add(npc);
    }

    /// <summary>
    /// A parade ground: its manager with the parade camera's animation and the units' points' root
    /// (no points: the parade ends at once), which holds the camps' aircraft's root.
    /// </summary>
    static void ParadeGround(string level)
    {
        GameObject ground = new GameObject(level);
        ground.AddComponent<ParadeGroundManager>();
        Child<Animation>(ground, "CamCameraStart");
        Transform points = Child<Transform>(ground, "CamCameraStartPos");
        Child<Transform>(Child<Transform>(Child<Transform>(points.gameObject, "CamCameraStartFeiJi").gameObject, "SanBingAnimation").gameObject, "Aircraft");
    }

    /// <summary>A child object of parent holding a new T (its transform for Transform).</summary>
    static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return typeof(T) == typeof(Transform) ? go.GetComponent<T>() : go.AddComponent<T>();
    }

    /// <summary>
    /// The two bases that a real-time PVP battle's end brings down (the opponent's red one, the
    /// player's blue one), each with its camps' flags and its ruin.
    /// </summary>
    static void PVPBases()
    {
        GameObject bases = new GameObject("ZZZWDieAni");
        foreach (string colour in new[] { "Hong", "Lan" })
        {
            GameObject side = new GameObject(colour);
            side.transform.parent = bases.transform;
            GameObject intact = new GameObject("diaobao_JiDi_" + colour);
            intact.transform.parent = side.transform;
            GameObject flags = new GameObject("QiZi");
            flags.transform.parent = intact.transform;
            foreach (string camp in new[] { "GermanArmies", "SovietArmies", "AlliedArmies" })
                new GameObject(camp).transform.parent = flags.transform;
            GameObject ruin = new GameObject("diaobao_JiDi_" + colour + "@die");
            ruin.transform.parent = side.transform;
            ruin.SetActive(false);
        }
    }

    /// <summary>
    /// A semi-automatic PVP map: its camera on its pan and zoom axes (tagged MainCamera), and the map
    /// control with its selection arrow, the collection the point markers join and the marker template holding the models it puts at a point (stages, flags, chests, direction
    /// arrows), each with its tap area.
    /// </summary>
    static void PVPMap()
    {
        CameraOnAxes("PVPHorizontalAxis", "PVPVerticalAxis");
        PVPMapControl map = new GameObject("PVPMap").AddComponent<PVPMapControl>();
        map.guankaCollections = new GameObject("guankaCollections");
        map.jiantou = new GameObject("jiantou");
        map.jiantou.transform.parent = new GameObject("jiantouRoot").transform;
        Guanka3DControl point = new GameObject("guanka3D").AddComponent<Guanka3DControl>();
        point.guankaCollection = map.guankaCollections;
        map.guanka3D = point.gameObject;
        GameObject models = new GameObject("guankaModels");
        System.Func<string, GameObject> model = name =>
        {
            GameObject m = new GameObject(name);
            m.AddComponent<BoxCollider>();
            m.transform.parent = models.transform;
            return m;
        };
        point.guankaModel3D = model("guankaModel3D");
        point.hongqi = model("hongqi");
        point.baiqi = model("baiqi");
        point.xiangzi3D1 = model("xiangzi3D1");
        point.xiangzi3D2 = model("xiangzi3D2");
        // A chest's glow, which the chests of type 4 and 5 start with hidden.
        foreach (GameObject chest in new[] { point.xiangzi3D1, point.xiangzi3D2 })
            new GameObject("baoxiang_Effect").transform.parent = chest.transform;
        point.JianTou_WangPai1 = new GameObject("JianTou_WangPai1");
        point.JianTou_WangPai2 = new GameObject("JianTou_WangPai2");
        point.JianTou_WangPai3 = new GameObject("JianTou_WangPai3");
    }

    /// <summary>
    /// A level's camera (see SceneCamera) at the end of its pan and zoom axes, which the axes' control
    /// moves; the zoom axis stands up and back from the pan axis (the control keeps its direction),
    /// and the camera looks down along it at the pan axis.
    /// </summary>
    static void CameraOnAxes(string pan, string zoom)
    {
        GameObject axis = new GameObject(pan);
        GameObject zoomAxis = new GameObject(zoom);
        zoomAxis.transform.parent = axis.transform;
        zoomAxis.transform.localPosition = new Vector3(0, 1, -1);
        GameObject camera = SceneCamera();
        camera.transform.parent = zoomAxis.transform;
        camera.transform.localEulerAngles = new Vector3(45, 0, 0);
        axis.AddComponent<CameraAxisControl>();
    }

    /// <summary>A level's camera, tagged MainCamera.</summary>
    static GameObject SceneCamera()
    {
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        return camera;
    }

    /// <summary>A level's fog of war of the given type, with the attacker's and the defender's sides.</summary>
    static void Fog(string name, FOWManager.EType type)
    {
        FOWManager fow = new GameObject(name).AddComponent<FOWManager>();
        fow.type = type;
        foreach (string side in new[] { "FOWSystemAttacker", "FOWSystemDefender" })
            new GameObject(side).AddComponent<FOWSystem>().transform.parent = fow.transform;
    }
}

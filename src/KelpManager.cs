/*
 * Simulates and draws kelp on the GPU. At Start it collects every KelpPlaceholder in the scene and
 * turns each one into a stalk made of nodes. Each stalk gets leaves of three nodes each. All of
 * this, plus per-type parameters and obstacle data, is uploaded into compute buffers and bound to
 * the stalk and leaf compute shaders and materials from Settings. Each unpaused frame it refreshes
 * the obstacle data, dispatches the stalk solver and then the leaf solver, and issues an indirect
 * instanced draw for each. The order of the CPU lists defines the indices the GPU data uses, and
 * the lists are read back only for the debug gizmos.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

public class KelpManager : MonoBehaviour
{
    /// <summary>
    /// Inspector entry for a static sphere obstacle; its transform position is re-read every frame,
    /// but its Radius only at Start.
    /// </summary>
    [Serializable]
    public class GenerateObstacle
    {
        public Transform Location;

        public float Radius;
    }

    /// <summary>
    /// Inspector entry for an obstacle driven by a rigidbody; the radii, multipliers and maximum
    /// control how its speed becomes an influence radius and a strength each frame.
    /// </summary>
    [Serializable]
    public class GenerateMovingObstacle
    {
        public Rigidbody Body;

        public float SolidRadius;

        public float MinForceRadius;

        public float MaxForceRadius;

        public float RadiusMultiplier;

        public float MaximumStrength;

        public float StrengthMultiplier;
    }

    private struct Node
    {
        public Vector3 Current;

        public Vector3 Previous;

        /// <summary>
        /// Current and Previous start equal, so the point begins with no displacement between
        /// steps.
        /// </summary>
        public Node(Vector3 position)
        {
            Current = position;
            Previous = position;
        }
    }

    /// <summary>
    /// Uploaded raw with Marshal.SizeOf as the stride, so field order and sizes must match the
    /// struct that the stalk kernel and material declare; the same holds for every struct placed in
    /// a compute buffer here.
    /// </summary>
    private struct StalkNode
    {
        public int StalkIndex;

        public Vector3 Colour;

        /// <summary>
        /// Stored as an int rather than a bool; 1 marks the last node of its stalk.
        /// </summary>
        public int IsTip;

        public Vector3 Current;

        public Vector3 Previous;

        public Vector3 Direction;

        public Vector4 Orientation;

        public Vector3 Axis;

        public float Angle;

        public StalkNode(int stalkIndex, Vector3 colour, Vector3 position, Vector3 direction, Vector4 orientation, bool isTip = false)
        {
            StalkIndex = stalkIndex;
            Colour = colour;

            Current = position;
            Previous = position;
            Direction = direction;
            Orientation = orientation;

            // Axis and Angle start as a zero rotation about +Y; Direction is also +Y, whatever the
            // stalk's gravity.
            Axis = new Vector3(0, 1, 0);
            Angle = 0;

            IsTip = isTip ? 1 : 0;
        }
    }

    /// <summary>
    /// Placeholder snapshot used only during Start; entry i of AllKelpData is the source of stalk
    /// i.
    /// </summary>
    private struct KelpData
    {
        public IndividualKelpSettings Settings;

        public Vector3 Position;
    }

    /// <summary>
    /// Parameters shared by all stalks whose settings asset has the same name; Stalk.KelpTypeIndex
    /// points into AllKelpTypes.
    /// </summary>
    private struct KelpType
    {
        // Stalk
        public Vector3 StalkGravity;

        public float StalkThickness;

        public float StalkLength;

        public float StalkDecay;

        // Kelp
        public float NoiseStrength;

        public float NoiseScale;

        public float NoiseSpeed;

        // Leaf
        public Vector2 LeafScale; // Width, Length

        public Vector3 LeafGravity;

        public float LeafDecay;

        public float MaxConeAngle;

        public float ForceMultiplier;
    }

    /// <summary>
    /// The private fields are never set here and stay zero, but they still take up space in every
    /// uploaded element.
    /// </summary>
    private struct Leaf
    {
        public int StalkIndex;

        public int StalkNodeIndex;

        /// <summary>
        /// Fraction in [0,1] of StalkLength, measured along the stalk node's direction, where the
        /// leaf attaches.
        /// </summary>
        public float Distance;

        public Vector4 StalkOffset;

        /// <summary>
        /// Index of the first of this leaf's three consecutive entries in AllLeafNodes.
        /// </summary>
        public int LeafNodeIndex;

        public Vector4 Rotation;

        public Vector3 LeafColour;

        private Vector3 Axis;

        private float Angle;

        private Matrix4x4 Model;

        private Matrix4x4 InverseModel;
    }

    private struct MovingObstacle
    {
        public float InnerRadius;

        public float OutterRadius;

        public Vector3 Position;

        public Vector3 Direction;

        public float Strength;
    }

    private struct Obstacle
    {
        public Vector3 Location;

        public float Radius;
    }

    /// <summary>
    /// StartNode and NodeSize mark this stalk's contiguous slice of AllStalkNodes.
    /// </summary>
    private struct Stalk
    {
        public int KelpTypeIndex;

        public int NodeSize;

        public int StartNode;

        public Vector3 TipCurrent;

        public Vector3 TipPrevious;
    }

    /// <summary>
    /// Culling bounds for the indirect draws; the geometry is placed on the GPU, so a huge box
    /// keeps Unity from culling it.
    /// </summary>
    private readonly Bounds BIG_BOUNDS = new Bounds(Vector3.zero, new Vector3(10000f, 10000f, 10000f));

    public GlobalKelpSettings Settings;

    public List<GenerateObstacle> GeneratedObstacles;

    public List<GenerateMovingObstacle> GeneratedMovingObstacles;

    public bool ShowDebugLeaves;

    public bool ShowDebugStalks;

    /// <summary>
    /// Divisor that turns element counts into thread-group counts for Dispatch.
    /// </summary>
    private const int THREAD_COUNT = 8;

    private List<KelpData> AllKelpData;

    private List<Node> AllLeafNodes;

    private List<Leaf> AllLeaves;

    private List<Stalk> AllStalks;

    private List<StalkNode> AllStalkNodes;

    private List<KelpType> AllKelpTypes;

    /// <summary>
    /// Maps a settings asset name to its index in AllKelpTypes, so repeated names reuse one entry.
    /// </summary>
    private Dictionary<string, int> ExistingKelpTypes;

    private List<Obstacle> AllObstacles;

    private List<MovingObstacle> AllMovingObstacles;

    private ComputeBuffer CBLeafNodes;

    private ComputeBuffer CBLeaves;

    private ComputeBuffer CBLeafArgs;

    private ComputeBuffer CBStalkNodes;

    private ComputeBuffer CBStalks;

    private ComputeBuffer CBStalkArgs;

    private ComputeBuffer CBKelpTypes;

    private ComputeBuffer CBObstacles;

    private ComputeBuffer CBMovingObstacles;

    private void Start()
    {
        // The materials get this transform's matrices once during buffer creation, so it is reset
        // to identity first; the later rotation in UpdateStalks does not reach those matrices.
        transform.position = Vector3.zero;
        transform.rotation = Quaternion.identity;
        transform.localScale = Vector3.one;
        // Order matters: stalks are built from AllKelpData, and leaves need AllStalks,
        // AllStalkNodes and AllKelpData indexed by stalk.
        GatherAllStalkSettings();
        GenerateStalks();
        GenerateStalksComputeBuffers();
        GenerateLeaves();
        GenerateLeafComputeBuffers();
        GenerateMovingObstacleBuffers();
        GenerateObstacleBuffers();
        // AllKelpData is only needed for generation and is dropped here.
        AllKelpData = null;
    }

    private void Update()
    {
        // While paused nothing is simulated, and because the draw calls are issued inside the
        // updates, nothing is drawn either.
        if (Time.timeScale == 0)
        {
            return;
        }

        // Obstacles are uploaded before the solvers run, so both kernels see this frame's
        // positions.
        UpdateMovingObstacleBuffers();
        UpdateObstacleBuffers();
        UpdateStalks();
        UpdateLeaves();
    }

    private void OnDestroy()
    {
        // Null-conditional calls are used because the stalk and leaf buffers are not created when
        // there are no stalks or leaves.
        CBLeaves?.Release();
        CBLeafNodes?.Release();
        CBLeafArgs?.Release();
        CBStalkNodes?.Release();
        CBStalks?.Release();
        CBStalkArgs?.Release();
        CBKelpTypes?.Release();
        CBObstacles?.Release();
        CBMovingObstacles?.Release();
    }

    private void OnDrawGizmos()
    {
        // The gizmos draw the CPU lists, which only follow the simulation while the matching debug
        // flag makes Update read the buffers back.
        if (AllStalkNodes == null)
        {
            return;
        }

        if (ShowDebugStalks)
        {
            for (int i = 0; i < AllStalks.Count; i++)
            {
                for (int j = 1; j < AllStalks[i].NodeSize; j++)
                {
                    int index = AllStalks[i].StartNode + j;
                    var one = AllStalkNodes[index - 1];
                    var two = AllStalkNodes[index];
                    Gizmos.DrawLine(one.Current, two.Current);
                }

                // The last node is extended by one StalkLength along its Direction to show the
                // final segment.
                int endIndex = AllStalks[i].StartNode + AllStalks[i].NodeSize - 1;
                var final = AllStalkNodes[endIndex];
                var kelp = AllKelpTypes[AllStalks[i].KelpTypeIndex];
                Gizmos.DrawLine(final.Current, final.Current + (final.Direction * kelp.StalkLength));
            }
        }

        if (AllLeafNodes == null)
        {
            return;
        }

        if (ShowDebugLeaves)
        {
            // Leaf nodes come in triples (start, middle, end), so each step draws two segments.
            for (int i = 0; i < AllLeafNodes.Count; i += 3)
            {
                Gizmos.DrawLine(AllLeafNodes[i].Current, AllLeafNodes[i + 1].Current);
                Gizmos.DrawLine(AllLeafNodes[i + 1].Current, AllLeafNodes[i + 2].Current);
            }
        }
    }

    private void UpdateMovingObstacleBuffers()
    {
        // With no inspector entries, the one-element dummy buffer is left unchanged.
        if (GeneratedMovingObstacles.Count == 0)
        {
            return;
        }

        for (int i = 0; i < GeneratedMovingObstacles.Count; i++)
        {
            var generateObstacle = GeneratedMovingObstacles[i];
            // Indices line up because AllMovingObstacles was built from this list in the same
            // order; the entries are structs, so the copy is edited and then written back.
            var movingObstacle = AllMovingObstacles[i];

            float magnitude = generateObstacle.Body.velocity.magnitude;
            // Example: speed 4, RadiusMultiplier 0.5 and SolidRadius 1 give an outer radius of 3,
            // which is then clamped to the min and max force radii; strength is 4 ×
            // StrengthMultiplier, capped at MaximumStrength.
            movingObstacle.OutterRadius = (magnitude * generateObstacle.RadiusMultiplier) + generateObstacle.SolidRadius;
            movingObstacle.OutterRadius = Mathf.Clamp(movingObstacle.OutterRadius, generateObstacle.MinForceRadius, generateObstacle.MaxForceRadius);
            movingObstacle.Strength = magnitude * generateObstacle.StrengthMultiplier;
            movingObstacle.Strength = Mathf.Min(movingObstacle.Strength, generateObstacle.MaximumStrength);
            movingObstacle.Position = generateObstacle.Body.position;
            // A stationary body gets +Y as its direction, which avoids dividing by a zero speed.
            movingObstacle.Direction = magnitude == 0 ? new Vector3(0, 1, 0) : generateObstacle.Body.velocity / magnitude;

            AllMovingObstacles[i] = movingObstacle;
        }

        CBMovingObstacles.SetData(AllMovingObstacles);
    }

    private void GenerateMovingObstacleBuffers()
    {
        if (GeneratedMovingObstacles.Count == 0)
        {
            // Unity cannot create a zero-length compute buffer, so one default element is bound
            // and the amount is set to 0.
            AllMovingObstacles = new List<MovingObstacle>();
            AllMovingObstacles.Add(new MovingObstacle());
            int stride = Marshal.SizeOf(typeof(MovingObstacle));
            CBMovingObstacles = new ComputeBuffer(AllMovingObstacles.Count, stride);
            CBMovingObstacles.SetData(AllMovingObstacles);
            Settings.StalkSolver.SetInt("MovingObstacleAmount", 0);
            Settings.StalkSolver.SetBuffer(0, "AllMovingObstacles", CBMovingObstacles);
            Settings.LeafSolver.SetInt("MovingObstacleAmount", 0);
            Settings.LeafSolver.SetBuffer(0, "AllMovingObstacles", CBMovingObstacles);
            return;
        }

        AllMovingObstacles = new List<MovingObstacle>();
        foreach (var obstacle in GeneratedMovingObstacles)
        {
            // Only InnerRadius is set here; the other fields are filled by
            // UpdateMovingObstacleBuffers below.
            MovingObstacle mo = new MovingObstacle
            {
                InnerRadius = obstacle.SolidRadius
            };
            AllMovingObstacles.Add(mo);
        }

        int stride2 = Marshal.SizeOf(typeof(MovingObstacle));
        CBMovingObstacles = new ComputeBuffer(AllMovingObstacles.Count, stride2);
        // Must come after the buffer is created, because this call ends with SetData on
        // CBMovingObstacles.
        UpdateMovingObstacleBuffers();
        Settings.StalkSolver.SetInt("MovingObstacleAmount", AllMovingObstacles.Count);
        Settings.StalkSolver.SetBuffer(0, "AllMovingObstacles", CBMovingObstacles);
        Settings.LeafSolver.SetInt("MovingObstacleAmount", AllMovingObstacles.Count);
        Settings.LeafSolver.SetBuffer(0, "AllMovingObstacles", CBMovingObstacles);
    }

    private void UpdateObstacleBuffers()
    {
        if (GeneratedObstacles.Count == 0)
        {
            return;
        }

        for (int i = 0; i < GeneratedObstacles.Count; i++)
        {
            var obstacle = AllObstacles[i];
            // Only the position follows the transform; Radius keeps its value from Start.
            obstacle.Location = GeneratedObstacles[i].Location.position;
            AllObstacles[i] = obstacle;
        }

        CBObstacles.SetData(AllObstacles);
    }

    private void GenerateObstacleBuffers()
    {
        if (GeneratedObstacles.Count == 0)
        {
            // Same one-element placeholder as for moving obstacles, with ObstacleAmount 0.
            AllObstacles = new List<Obstacle>();
            AllObstacles.Add(new Obstacle());
            int stride = Marshal.SizeOf(typeof(Obstacle));
            CBObstacles = new ComputeBuffer(AllObstacles.Count, stride);
            CBObstacles.SetData(AllObstacles);
            Settings.StalkSolver.SetInt("ObstacleAmount", 0);
            Settings.StalkSolver.SetBuffer(0, "AllObstacles", CBObstacles);
            Settings.LeafSolver.SetInt("ObstacleAmount", 0);
            Settings.LeafSolver.SetBuffer(0, "AllObstacles", CBObstacles);
            return;
        }

        AllObstacles = new List<Obstacle>();
        foreach (var obstacle in GeneratedObstacles)
        {
            Obstacle o = new Obstacle
            {
                Location = obstacle.Location.position,
                Radius = obstacle.Radius
            };
            AllObstacles.Add(o);
        }

        int stride2 = Marshal.SizeOf(typeof(Obstacle));
        CBObstacles = new ComputeBuffer(AllObstacles.Count, stride2);
        CBObstacles.SetData(AllObstacles);
        Settings.StalkSolver.SetInt("ObstacleAmount", AllObstacles.Count);
        Settings.StalkSolver.SetBuffer(0, "AllObstacles", CBObstacles);
        Settings.LeafSolver.SetInt("ObstacleAmount", AllObstacles.Count);
        Settings.LeafSolver.SetBuffer(0, "AllObstacles", CBObstacles);
    }

    private void UpdateLeaves()
    {
        // With no leaves, CBLeaves and the other leaf buffers were never created.
        if (AllLeaves.Count == 0)
        {
            return;
        }

        // This is a thread-group count: 20 leaves / 8 rounds up to 3, so LeafAmount is passed to
        // give the kernel the real count.
        int threadsPerGroup = Mathf.CeilToInt(AllLeaves.Count / (float)THREAD_COUNT);
        Settings.LeafSolver.SetFloat("DeltaTime", Time.deltaTime);
        Settings.LeafSolver.SetFloat("LeafLength", Settings.LeafLength);
        Settings.LeafSolver.SetInt("LeafAmount", AllLeaves.Count);
        Settings.LeafSolver.Dispatch(0, threadsPerGroup, 1, 1);
        // The buffers are rebound to the material every frame, before the draw.
        Settings.LeafMaterial.SetBuffer("AllLeaves", CBLeaves);
        Settings.LeafMaterial.SetBuffer("LeafNodes", CBLeafNodes);
        Settings.LeafMaterial.SetBuffer("AllStalks", CBStalks);
        Settings.LeafMaterial.SetBuffer("AllKelpTypes", CBKelpTypes);
        // The instance count and mesh ranges come from CBLeafArgs, which is filled in
        // GenerateLeafComputeBuffers.
        Graphics.DrawMeshInstancedIndirect(Settings.LeafMesh, 0, Settings.LeafMaterial, BIG_BOUNDS, CBLeafArgs);

        if (ShowDebugLeaves)
        {
            // GetData waits for the GPU and refreshes the CPU copy that OnDrawGizmos draws.
            Node[] nodes = new Node[AllLeafNodes.Count];
            CBLeafNodes.GetData(nodes);
            AllLeafNodes = new List<Node>(nodes);
        }
    }

    private void GenerateLeaves()
    {
        AllLeafNodes = new List<Node>();
        AllLeaves = new List<Leaf>();
        for (int i = 0; i < AllStalks.Count; i++)
        {
            Stalk stalk = AllStalks[i];
            // AllKelpData[i] matches stalk i because GenerateStalks adds exactly one stalk per
            // entry, in order.
            IndividualKelpSettings kelpSettings = AllKelpData[i].Settings;
            // Root and tip nodes get no leaves: with NodeSize 6, nodes 1 to 4 carry leaves, so
            // LeafCountPerStalk 3 yields 12 leaves and 36 leaf nodes; stalks with two or fewer
            // nodes get none.
            for (int j = 1; j < stalk.NodeSize - 1; j++)
            {
                for (int k = 0; k < kelpSettings.LeafCountPerStalk; k++)
                {
                    int index = stalk.StartNode + j;
                    float distance = UnityEngine.Random.Range(0f, 1f);
                    var type = AllKelpTypes[AllStalks[i].KelpTypeIndex];
                    // The attachment point lies a random fraction of StalkLength along the node's
                    // Direction, which is still +Y at this stage.
                    Vector3 start = AllStalkNodes[index].Current + (AllStalkNodes[index].Direction * distance * type.StalkLength);
                    // The initial leaf is laid straight along +Z as two segments, each LeafLength
                    // × LeafScale.y long.
                    Vector3 middle = start + new Vector3(0f, 0f, Settings.LeafLength * kelpSettings.LeafScale.y);
                    Vector3 end = middle + new Vector3(0f, 0f, Settings.LeafLength * kelpSettings.LeafScale.y);

                    // Index of the first of the three nodes added next.
                    int i2 = AllLeafNodes.Count;
                    AllLeafNodes.Add(new Node(start));
                    AllLeafNodes.Add(new Node(middle));
                    AllLeafNodes.Add(new Node(end));

                    float t = UnityEngine.Random.value;
                    Color colour = kelpSettings.LeafColourDistribution.Evaluate(t);
                    Vector3 leafColour = new Vector3(colour.r, colour.g, colour.b);

                    Leaf l = new Leaf
                    {
                        StalkIndex = i,
                        LeafNodeIndex = i2,
                        StalkNodeIndex = index,
                        Distance = distance,
                        LeafColour = leafColour
                    };

                    Quaternion quat1 = Quaternion.LookRotation(middle - start);
                    l.Rotation = new Vector4(quat1.x, quat1.y, quat1.z, quat1.w);
                    float pitch = UnityEngine.Random.Range(kelpSettings.LeafMinimumPitch, kelpSettings.LeafMaximumPitch);
                    // StalkOffset combines a random yaw about +Y in [-180,180] with a random pitch
                    // about Vector3.left between the settings' limits.
                    Quaternion quat2 = Quaternion.AngleAxis(UnityEngine.Random.Range(-180f, 180f), Vector3.up) * Quaternion.AngleAxis(pitch, Vector3.left);
                    l.StalkOffset = new Vector4(quat2.x, quat2.y, quat2.z, quat2.w);
                    AllLeaves.Add(l);
                }
            }
        }
    }

    private void GenerateLeafComputeBuffers()
    {
        // Without leaves no leaf buffers are created, and UpdateLeaves returns before using them.
        if (AllLeaves.Count == 0)
        {
            return;
        }

        int stride = Marshal.SizeOf(typeof(Node));
        CBLeafNodes = new ComputeBuffer(AllLeafNodes.Count, stride);
        CBLeafNodes.SetData(AllLeafNodes);
        Settings.LeafSolver.SetBuffer(0, "LeafNodes", CBLeafNodes);
        int stride2 = Marshal.SizeOf(typeof(Leaf));
        CBLeaves = new ComputeBuffer(AllLeaves.Count, stride2);
        CBLeaves.SetData(AllLeaves);
        Settings.LeafSolver.SetBuffer(0, "AllLeaves", CBLeaves);
        // Indirect draw arguments: index count, instance count (one per leaf), index start, base
        // vertex, and a start instance of 0.
        uint[] args = new uint[5] { 0, 0, 0, 0, 0 };
        args[0] = Settings.LeafMesh.GetIndexCount(0);
        args[1] = (uint)AllLeaves.Count;
        args[2] = Settings.LeafMesh.GetIndexStart(0);
        args[3] = Settings.LeafMesh.GetBaseVertex(0);
        CBLeafArgs = new ComputeBuffer(1, args.Length * sizeof(uint), ComputeBufferType.IndirectArguments);
        CBLeafArgs.SetData(args);
        // The matrices are captured now, while Start holds the transform at identity.
        Settings.LeafMaterial.SetMatrix("O2WMatrix", transform.localToWorldMatrix);
        Settings.LeafMaterial.SetMatrix("W2OMatrix", transform.worldToLocalMatrix);
        Settings.LeafMaterial.SetBuffer("AllLeaves", CBLeaves);
        Settings.LeafMaterial.SetBuffer("LeafNodes", CBLeafNodes);
    }

    private void UpdateStalks()
    {
        if (AllStalks.Count == 0)
        {
            return;
        }

        // Spins the transform about Y by NoiseRotationSpeed degrees per second; its forward vector
        // then gives this frame's noise direction.
        Vector3 eulerAngles = transform.eulerAngles;
        eulerAngles.y += Settings.NoiseRotationSpeed * Time.deltaTime;
        transform.eulerAngles = eulerAngles;

        // Thread-group count as in UpdateLeaves; StalkAmount carries the exact number of stalks.
        int threadsPerGroup = Mathf.CeilToInt(AllStalks.Count / (float)THREAD_COUNT);
        Settings.StalkSolver.SetFloat("TotalTime", Time.time);
        Settings.StalkSolver.SetFloat("DeltaTime", Time.deltaTime);
        Settings.StalkSolver.SetVector("NoiseDirection", transform.forward);
        Settings.StalkSolver.SetInt("StalkAmount", AllStalks.Count);
        Settings.StalkSolver.Dispatch(0, threadsPerGroup, 1, 1);
        Settings.StalkMaterial.SetBuffer("StalkNodes", CBStalkNodes);
        Settings.StalkMaterial.SetBuffer("AllStalks", CBStalks);
        Settings.StalkMaterial.SetBuffer("AllKelpTypes", CBKelpTypes);
        Graphics.DrawMeshInstancedIndirect(Settings.StalkMesh, 0, Settings.StalkMaterial, BIG_BOUNDS, CBStalkArgs);

        if (ShowDebugStalks)
        {
            // Synchronous readback that refreshes the CPU copy used by the stalk gizmos.
            StalkNode[] nodes = new StalkNode[AllStalkNodes.Count];
            CBStalkNodes.GetData(nodes);
            AllStalkNodes = new List<StalkNode>(nodes);
        }
    }

    private void GenerateStalks()
    {
        AllStalks = new List<Stalk>();
        AllStalkNodes = new List<StalkNode>();
        AllKelpTypes = new List<KelpType>();
        ExistingKelpTypes = new Dictionary<string, int>();
        foreach (KelpData kelpData in AllKelpData)
        {
            IndividualKelpSettings kelpSettings = kelpData.Settings;
            // Random.Range with ints excludes the maximum: a min of 5 and a max of 8 give 5, 6 or
            // 7 nodes.
            int height = UnityEngine.Random.Range(kelpSettings.StalkMinimumHeight, kelpSettings.StalkMaximumHeight);
            Vector3 position = kelpData.Position;
            // The stalk grows along the normalized StalkGravity, and every node of this stalk
            // shares the orientation built from it.
            Vector3 normalized = kelpSettings.StalkGravity.normalized;
            Quaternion quat = Quaternion.LookRotation(normalized);
            Vector4 orientiation = new Vector4(quat.x, quat.y, quat.z, quat.w);
            int existingIndex = 0;

            // Types are keyed by the settings asset's name, so two assets with the same name share
            // the first one's values.
            if (ExistingKelpTypes.ContainsKey(kelpSettings.name))
            {
                existingIndex = ExistingKelpTypes[kelpSettings.name];
            }
            else
            {
                var type = new KelpType
                {
                    StalkGravity = kelpSettings.StalkGravity,
                    StalkThickness = kelpSettings.StalkThickness,
                    StalkLength = kelpSettings.StalkLength,
                    StalkDecay = kelpSettings.StalkDecay,
                    NoiseStrength = kelpSettings.NoiseStrength,
                    NoiseScale = kelpSettings.NoiseScale,
                    NoiseSpeed = kelpSettings.NoiseSpeed,
                    LeafScale = kelpSettings.LeafScale,
                    LeafGravity = kelpSettings.LeafGravity,
                    LeafDecay = kelpSettings.LeafDecay,
                    MaxConeAngle = kelpSettings.MaxConeAngle,
                    ForceMultiplier = kelpSettings.ForceMultiplier
                };
                AllKelpTypes.Add(type);
                existingIndex = AllKelpTypes.Count - 1;
                ExistingKelpTypes.Add(kelpSettings.name, existingIndex);
            }

            var stalk = new Stalk
            {
                KelpTypeIndex = existingIndex,
                StartNode = AllStalkNodes.Count,
                NodeSize = height,
                TipCurrent = position + (normalized * (float)height * kelpSettings.StalkLength),
                TipPrevious = position + (normalized * (float)height * kelpSettings.StalkLength)
            };

            AllStalks.Add(stalk);
            for (int j = 0; j < height; j++)
            {
                float t = UnityEngine.Random.value;
                Color colour = kelpSettings.StalkColourDistribution.Evaluate(t);
                Vector3 stalkColour = new Vector3(colour.r, colour.g, colour.b);

                // Nodes are spaced StalkLength apart from the base, each with a random colour from
                // the gradient; only the last one gets the tip flag.
                StalkNode stalkNode = new StalkNode(AllStalks.Count - 1, stalkColour, position + (normalized * (float)j * kelpSettings.StalkLength), new Vector3(0f, 1f, 0f), orientiation, j == height - 1);
                AllStalkNodes.Add(stalkNode);
            }
        }
    }

    private void GenerateStalksComputeBuffers()
    {
        // With no stalks none of these buffers exist; UpdateStalks and OnDestroy allow for that.
        if (AllStalks.Count == 0)
        {
            return;
        }

        int stride = Marshal.SizeOf(typeof(StalkNode));
        CBStalkNodes = new ComputeBuffer(AllStalkNodes.Count, stride);
        CBStalkNodes.SetData(AllStalkNodes);
        int stride2 = Marshal.SizeOf(typeof(Stalk));
        CBStalks = new ComputeBuffer(AllStalks.Count, stride2);
        CBStalks.SetData(AllStalks);
        int stride3 = Marshal.SizeOf(typeof(KelpType));
        CBKelpTypes = new ComputeBuffer(AllKelpTypes.Count, stride3);
        CBKelpTypes.SetData(AllKelpTypes);
        uint[] args = new uint[5] { 0, 0, 0, 0, 0 };
        args[0] = Settings.StalkMesh.GetIndexCount(0);
        // One instance per stalk node, not per stalk, so the stalk mesh is drawn once for each
        // segment.
        args[1] = (uint)AllStalkNodes.Count;
        args[2] = Settings.StalkMesh.GetIndexStart(0);
        args[3] = Settings.StalkMesh.GetBaseVertex(0);
        CBStalkArgs = new ComputeBuffer(1, args.Length * sizeof(uint), ComputeBufferType.IndirectArguments);
        CBStalkArgs.SetData(args);
        Settings.StalkMaterial.SetMatrix("O2WMatrix", transform.localToWorldMatrix);
        Settings.StalkMaterial.SetMatrix("W2OMatrix", transform.worldToLocalMatrix);
        Settings.StalkMaterial.SetBuffer("StalkNodes", CBStalkNodes);
        Settings.StalkMaterial.SetBuffer("AllStalks", CBStalks);
        Settings.StalkMaterial.SetBuffer("AllKelpTypes", CBKelpTypes);
        // The leaf material and leaf solver also read the stalk and type buffers.
        Settings.LeafMaterial.SetBuffer("AllStalks", CBStalks);
        Settings.LeafMaterial.SetBuffer("AllKelpTypes", CBKelpTypes);
        Settings.StalkSolver.SetBuffer(0, "StalkNodes", CBStalkNodes);
        Settings.StalkSolver.SetBuffer(0, "AllStalks", CBStalks);
        Settings.StalkSolver.SetBuffer(0, "AllKelpTypes", CBKelpTypes);
        Settings.LeafSolver.SetBuffer(0, "StalkNodes", CBStalkNodes);
        Settings.LeafSolver.SetBuffer(0, "AllStalks", CBStalks);
        Settings.LeafSolver.SetBuffer(0, "AllKelpTypes", CBKelpTypes);
    }

    private void GatherAllStalkSettings()
    {
        AllKelpData = new List<KelpData>();
        KelpPlaceholder[] array = FindObjectsOfType<KelpPlaceholder>();
        foreach (KelpPlaceholder obj in array)
        {
            // Each placeholder contributes its settings asset and world position; Destroy then
            // removes its GameObject at the end of the frame.
            AllKelpData.Add(new KelpData
            {
                Settings = obj.GetSettings(),
                Position = obj.transform.position
            });
            Destroy(obj.gameObject);
        }
    }
}

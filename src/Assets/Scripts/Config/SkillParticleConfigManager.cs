/*
 * Builds two static lookup tables of particle effect settings: one keyed by single-particle ID and
 * one keyed by skill ID. Init must run first. It loads the legacy protobuf asset straight into the
 * skill table, then the single-particle table, then the newer skill config. The newer skill config
 * resolves its particle ID lists through the single-particle table, so that table must be filled
 * before it. ReceiveNewData later replaces entries in both tables, and the two Load methods serve
 * reads, returning empty placeholder objects for unknown IDs.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System.IO;

public class SkillParticleConfigManager : ProtoBase
{
    //读取特效配置文件
    //技能ID 特效ID
    public static Dictionary<int, PARTICLE_DATA> particleDataDict = new Dictionary<int, PARTICLE_DATA>();
    public static Dictionary<int, SKILL_PARTICLE> SkillParticleDict = new Dictionary<int, SKILL_PARTICLE>();

    public static void Init()
    {
        // The legacy entries go in first, so when ReadDataNew meets the same skill ID it logs an
        // error and the legacy entry stays.
        ReadData();

        // This must run before ReadDataNew, because BuildSkill_Particle looks up each particle ID
        // here; an ID not loaded yet becomes an empty PARTICLE_DATA.
        ReadSingleParticleData();
        ReadDataNew();
    }
    static void ReadData()
    {
        SkillParticleProto.SKILL_PARTICLES particles = new SkillParticleProto.SKILL_PARTICLES();

        TextAsset protobufFile = (TextAsset)Resources.Load("Config/SkillParticleConfig/SkillParticleConfig");

        // Without the asset, the loop below runs over the list of a freshly constructed,
        // never-deserialized SKILL_PARTICLES.
        if (protobufFile != null)
        {
            MemoryStream stream = new MemoryStream(protobufFile.bytes);
            particles = Serializer.Deserialize<SkillParticleProto.SKILL_PARTICLES>(stream);
        }

        for (int i = 0; i < particles.ParticleList.Count; i++)
        {
            SKILL_PARTICLE particle = new SKILL_PARTICLE(particles.ParticleList[i]);
            // Dictionary.Add throws on a repeated skill ID here, unlike the duplicate checks in
            // the other two loaders.
            SkillParticleDict.Add(particle.skillID, particle);
        }
    }

    static void ReadSingleParticleData()
    {
        List<m.SingleParticleConfig> configList = LoadPoto<m.SingleParticleConfig>("SingleParticleConfig");
        for (int i = 0; i < configList.Count; i++)
        {
            m.SingleParticleConfig config = configList[i];
            PARTICLE_DATA data = new PARTICLE_DATA(config);

            // On a duplicate, the first entry read is kept and later ones are only logged.
            if (particleDataDict.ContainsKey(data.id))
            {
                Debug.LogError("SingleParticleConfig duplicated! id " + data.id);
            }
            else
            {
                particleDataDict.Add(data.id, data);
            }
        }
    }

    static void ReadDataNew()
    {
        List<m.SkillParticlesConfig> configList = LoadPoto<m.SkillParticlesConfig>("SkillParticlesConfig");
        for (int i = 0; i < configList.Count; i++)
        {
            m.SkillParticlesConfig config = configList[i];
            SKILL_PARTICLE particle = BuildSkill_Particle(config);
            if (SkillParticleDict.ContainsKey(particle.skillID))
            {
                Debug.LogError("读取技能特效时，出现重复的技能 id =" + particle.skillID);
            }
            else
            {
                SkillParticleDict.Add(particle.skillID, particle);
            }
        }
    }

    //从这里 开始的代码块跟 数据结构中的功能重合， 
  
    static SKILL_PARTICLE BuildSkill_Particle(m.SkillParticlesConfig sc)
    {
        SKILL_PARTICLE particle = new SKILL_PARTICLE();
        particle.skillID = sc.ID;
        particle.ActionParticleList = new List<PARTICLE_DATA>();
        // "-1" marks an empty list; otherwise IDs are ';'-separated, e.g. "101;102" resolves 101
        // and then 102 in order. Any part that is not an integer, including an empty string, makes
        // int.Parse throw.
        if (sc.ActionParticles != "-1")
        {
            string[] actionParticleList = sc.ActionParticles.Split(';');
            foreach (string item in actionParticleList)
            {
                particle.ActionParticleList.Add(LoadParticleData( int.Parse(item) ));
            }
        }
        particle.HitParticleList = new List<PARTICLE_DATA>();
        if (sc.HitParticles != "-1")
        {
            string[] hitParticleList = sc.HitParticles.Split(';');
            foreach (string item in hitParticleList)
            {
                particle.HitParticleList.Add(LoadParticleData(int.Parse(item)));
            }
        }

        // -1 means no orb, leaving Orbs null; any other ID is resolved, and an unknown one yields
        // an empty PARTICLE_DATA.
        if (sc.Orbs != -1)
        {
            particle.Orbs = LoadParticleData(sc.Orbs);
        }

        // HitPointList is not set on this path and stays null.
        particle.OrbsHitSocket = GetSocketName(sc.OrbsHitSocket);
        particle.InitVelocity = sc.InitVelocity;
        particle.Acceleration = sc.acceleration;
        particle.MaxVelocity = sc.MaxVelocity;
        particle.cameraShake = sc.CameraShake;
        particle.cameraShakeTime = sc.ShakeTime;
        particle.cameraShakePixelDelta = sc.ShakePixelDelta;

        return particle;
    }

    static string GetSocketName(int id)
    {
        string name = string.Empty;

        // Maps numeric socket codes to socket name strings. Code 0 gives the literal "None", and
        // codes outside 0 to 7 give an empty string.
        switch (id)
        {
            case 0: { name = "None"; }break;
            case 1: { name = "Fx_Feet"; } break;
            case 2: { name = "Fx_Mid"; } break;
            case 3: { name = "Fx_Top"; } break;
            case 4: { name = "MainCameraEffectTargetLow"; } break;
            case 5: { name = "MainCameraEffectTargetMid"; } break;
            case 6: { name = "MainCameraEffectTargetHigh"; } break;
            case 7: { name = "Fx_Weapon"; } break;
        }

        return name;
    }

    //读取指定的特效技能
    public static SKILL_PARTICLE LoadSkillParticle(int skillParticleID)
    {
        // A miss returns a new SKILL_PARTICLE with skillID -1, null particle lists and the default
        // velocities 20, 20 and 40.
        if (SkillParticleDict.ContainsKey(skillParticleID))
        {
            return SkillParticleDict[skillParticleID];
        }
        return new SKILL_PARTICLE();
    }
    //读取指定的特效
    public static PARTICLE_DATA LoadParticleData(int particleDataID)
    {
        // A miss returns a new PARTICLE_DATA with id 0, a null particle name and an empty
        // socketName.
        if (particleDataDict.ContainsKey(particleDataID))
        {
            return particleDataDict[particleDataID];
        }
        return new PARTICLE_DATA();
    }

    //接受 服务器发送的 新数据
    public static void ReceiveNewData( m.SkillParticlesConfig[] SkillParticlesConfig, m.SingleParticleConfig[] SingleParticleConfig )
    {
        // Old skill entries are removed first so that the Add calls at the end, which run after
        // the particle table is refreshed, do not hit existing keys. Skills absent from this
        // update keep references to the PARTICLE_DATA objects they resolved earlier.
        if (SkillParticlesConfig != null)
        {
            for (int i = 0; i < SkillParticlesConfig.Length; i++)
            {
                m.SkillParticlesConfig skillP = SkillParticlesConfig[i];

                if (SkillParticleDict.ContainsKey(skillP.ID))
                {
                    SkillParticleDict.Remove(skillP.ID);
                }
            }

        }

        if (SingleParticleConfig != null)
        {
            for (int i = 0; i < SingleParticleConfig.Length; i++)
            {
                m.SingleParticleConfig sParticleCof = SingleParticleConfig[i];

                if (particleDataDict.ContainsKey(sParticleCof.ID))
                {
                    particleDataDict.Remove(sParticleCof.ID);
                }
            }

            // Removal and insertion are separate passes, so an ID repeated within the incoming
            // array makes Add throw here.
            for (int i = 0; i < SingleParticleConfig.Length; i++)
            {
                PARTICLE_DATA data = new PARTICLE_DATA(SingleParticleConfig[i]);
                particleDataDict.Add(data.id, data);
            }
        }

        // Skills are rebuilt after the particle table is updated, so their particle IDs resolve
        // against the new data.
        if (SkillParticlesConfig != null)
        {
            for (int i = 0; i < SkillParticlesConfig.Length; i++)
            {
                SKILL_PARTICLE skillP = BuildSkill_Particle(SkillParticlesConfig[i]);
                SkillParticleDict.Add(skillP.skillID, skillP);
            }
        }
    }
    

    /// <summary>
    /// Settings for one particle effect. Objects are shared by reference between the particle table
    /// and every skill that resolved them.
    /// </summary>
    public class PARTICLE_DATA
    {
        public int id;
        public int hitPoint;
        public string particle;
        public float time;
        public float duration;
        public Vector3 offset;
        public Vector3 rotation;
        public bool attach;
        public string socketName = string.Empty;

        public PARTICLE_DATA()
        {

        }
        public PARTICLE_DATA(m.SingleParticleConfig sc)
        {
            id = sc.ID;
            hitPoint = sc.HitPoint;
            particle = sc.ParticleName;
            time = sc.DelayedTime;
            duration = sc.Duration;
            // The config stores the socket as a numeric code, which is turned into a name here.
            socketName = GetSocketName(sc.SocketName);
            offset = StringToV3(sc.Offset);
            rotation = StringToV3(sc.Rotation);
            attach = sc.Attach;
        }

        /// <summary>
        /// Parses "x;y;z" as integers, e.g. "1;2;3" gives (1,2,3). "1;2" gives (1,2,0) and logs an
        /// error. Split always returns at least one part, so x is always parsed, and a fractional
        /// value such as "1.5" makes int.Parse throw.
        /// </summary>
        Vector3 StringToV3(string v3)
        {
            int x = 0 ;
            int y = 0;
            int z = 0;
            string[] list = v3.Split(';');
            if (list.Length > 0)
            {
                x = int.Parse((string)list[0]);
            }
            if (list.Length > 1)
            {
                y = int.Parse((string)list[1]);
            }
            if (list.Length > 2)
            {
                z = int.Parse((string)list[2]);
            }
            else
            {
                Debug.LogError ( "数组长度不足" );
            }
            Vector3 v = new Vector3(x, y, z);
            return v;
        }
    }

    public class SKILL_PARTICLE
    {
        public int skillID;
        public List<PARTICLE_DATA> ActionParticleList;
        public List<PARTICLE_DATA> HitParticleList;
        /// <summary>
        /// This is filled only by the protobuf constructor; skills built from SkillParticlesConfig
        /// leave it null.
        /// </summary>
        public List<List<int>> HitPointList;
        public PARTICLE_DATA Orbs;
        public string OrbsHitSocket;
        /// <summary>
        /// Every constructor path that loads data overwrites these defaults, so they remain only on
        /// the not-found placeholder.
        /// </summary>
        public float InitVelocity = 20;
        public float Acceleration = 20;
        public float MaxVelocity = 40;
        public bool cameraShake;
        public float cameraShakeTime;
        public int cameraShakePixelDelta;
        public SKILL_PARTICLE(SkillParticleProto.SKILL_PARTICLE sp)
        {
            skillID = sp.ID;
            ActionParticleList = new List<PARTICLE_DATA>();
            HitParticleList = new List<PARTICLE_DATA>();
            for (int i = 0; i < sp.ActionParticleList.Count; i++)
            {
                ActionParticleList.Add(Proto2Local(sp.ActionParticleList[i]));
            }
            for (int i = 0; i < sp.HitParticleList.Count; i++)
            {
                HitParticleList.Add(Proto2Local(sp.HitParticleList[i]));
            }
            HitPointList = HitPointParse(sp.HitPointList);
            Orbs = Proto2Local(sp.Orbs);
            OrbsHitSocket = sp.OrbsHitSocket;
            InitVelocity = sp.InitVelocity;
            Acceleration = sp.Acceleration;
            MaxVelocity = sp.MaxVelocity;
            cameraShake = sp.cameraShake;
            cameraShakeTime = sp.cameraShakeTime;
            cameraShakePixelDelta = sp.cameraShakePixelDelta;
        }

        /// <summary>
        /// A skillID of -1 lets callers of LoadSkillParticle recognise a missing skill.
        /// </summary>
        public SKILL_PARTICLE()
        {
            skillID = -1;
        }

        /// <summary>
        /// Offset and rotation come in as separate float components. The id and hitPoint fields are
        /// not copied and stay 0.
        /// </summary>
        PARTICLE_DATA Proto2Local(SkillParticleProto.PARTICLE_DATA pd)
        {
            PARTICLE_DATA data = new PARTICLE_DATA();
            data.particle = pd.partile;
            data.time = pd.time;
            data.duration = pd.duration;
            data.socketName = pd.socketName;
            data.offset = new Vector3(pd.offset_x, pd.offset_y, pd.offset_z);
            data.rotation = new Vector3(pd.rotation_x, pd.rotation_y, pd.rotation_z);
            data.attach = pd.attach;
            return data;
        }

        /// <summary>
        /// Null groups and empty groups are dropped, so output indices can shift. For example,
        /// groups [3,5], [] and [7] become [[3,5],[7]].
        /// </summary>
        List<List<int>> HitPointParse(List<SkillParticleProto.HIT_POINT> list)
        {
            List<List<int>> points = new List<List<int>>();

            for (int i = 0; i < list.Count; i++)
            {
                SkillParticleProto.HIT_POINT hitPoint = list[i];
                if (hitPoint != null)
                {
                    List<int> groupPoints = new List<int>();
                    for (int j = 0; j < hitPoint.HitPint.Count; j++)
                    {
                        groupPoints.Add(hitPoint.HitPint[j]);
                    }
                    if (groupPoints.Count > 0)
                    {
                        points.Add(groupPoints);
                    }
                }
            }

            return points;
        }
    }
}

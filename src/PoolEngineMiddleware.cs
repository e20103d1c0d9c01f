/*
 * Converts positions between simulation-engine coordinates and real-world metres, and keeps table
 * and ball sizes as shared static values. The two conversion methods are inverses: each swaps the
 * axes and scales.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using RenvoRa;
using SGF;

/// <summary>
/// 2010 仿真, 逻辑引擎 和真实物理引擎中间件， 把所有的不同的物理引擎参数在这里定义，就正常了
/// </summary>
public class PoolEngineMiddleware
{

    /// <summary>
    /// 击球台的尺寸 长 宽
    /// 仿真引擎和真实物理坐标转换
    /// </summary>
    public static float REAL_TABLE_WIDTH = 2.81f; //in m


    public static float REAL_TABEL_HEIGHT = 1.53f; //in m

    public static float REAL_BALL_RADUIS = 0.05715f * PoolRule.BALL_S;

    public static float ENGINE_2_REAL_SCALE = 0.1f;
    /// <summary>
    /// Computed once when the type initializes, giving 1 / 0.1 = 10. Reassigning
    /// ENGINE_2_REAL_SCALE later does not update it.
    /// </summary>
    public static float REAL_2_ENGINE_SCALE = 1.0f / ENGINE_2_REAL_SCALE;

    ///<summary>
    /// 仿真窗口物理坐标和结算中物理坐标转换
    /// </summary>

    public static Vector3 Engine2Real_Pos(Vector3 pos)
    {
        Vector3 newPos = new Vector3();
        
        // Engine (x,y,z) becomes real (y,z,x) times 0.1, so engine (10,20,30) gives real (2,3,1).
        newPos.x = pos.y * ENGINE_2_REAL_SCALE;
        newPos.y = pos.z * ENGINE_2_REAL_SCALE;
        newPos.z = pos.x * ENGINE_2_REAL_SCALE;
        return newPos;
    }

    public static Vector3 Real2Engine_Pos(Vector3 pos)
    {
        Vector3 newPos = new Vector3();
        
        // Reverses Engine2Real_Pos, so real (2,3,1) gives engine (10,20,30).
        newPos.x = pos.z * REAL_2_ENGINE_SCALE;
        newPos.y = pos.x * REAL_2_ENGINE_SCALE;
        newPos.z = pos.y * REAL_2_ENGINE_SCALE;
        return newPos;
    }

}

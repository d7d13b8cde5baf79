/*
 * Turns one protobuf scenario record into a read-only line description for a scripted scene. It
 * records who speaks, which model, texture and animation are used, when the line appears and how
 * the model is placed. When a placement list is empty, the line falls back to zero offset,
 * identity rotation and unit scale.
 */
using UnityEngine;

using com.zenmera.highlordserver.proto.config;
using System;

namespace LittleEmpire2.GameLogic.Conf
{
    public class ScenarioLineConfig
    {
        /// <summary>
        /// Multiplies the raw timeline value, so a record timeline of 1.5 becomes 3.0.
        /// </summary>
        const float TIMELINE_SCALE = 2.0f;

        public ScenarioLineConfig(PBScenarioConf conf)
        {
            // SupportType holds the same time point type that forms half of
            // ScenarioConfigManager's pair key.
            SupportType = conf.timePointType;
            SerialNumber = conf.serialNumber;
            InterlocutorType = conf.interlocutorType;
            SenderId = conf.interlocutorId;
            Model = conf.model;
            Texture = conf.texture;
            AnimationType = conf.animationType;
            Timeline = conf.timeline * TIMELINE_SCALE;
            DialogId = conf.dialogId;
            RoleId = conf.roleId;
            // Offset.
            if (conf.position.Count > 0)
            {
                // A non-empty list must hold at least three values, x, y and z; fewer makes the
                // indexer throw.
                Offset = new Vector3(conf.position[0], conf.position[1], conf.position[2]);
            }
            else {
                Offset = Vector3.zero;                
            }
            // Rotation.
            if (conf.rotation.Count > 0)
            {
                // The angles are in degrees, as Unity's Quaternion.Euler expects.
                Rotation = Quaternion.Euler(conf.rotation[0], conf.rotation[1], conf.rotation[2]);
            }
            else {
                Rotation = Quaternion.identity;                
            }
            // Scale.
            if (conf.scale.Count > 0)
            {
                // Same three-value rule as the offset; a missing list means unit scale, not zero.
                Scale = new Vector3(conf.scale[0], conf.scale[1], conf.scale[2]);
            }
            else { 
                Scale = Vector3.one;                
            }
        }

        public int SupportType { get;  private set; }

        public int SerialNumber { get;  private set; }

        public PBScenarioConf.PBInterlocutorType InterlocutorType { get;  private set; } //发件人，NPC/BOSS

        public string SenderId { get; private set; }                     //发件人

        public string Model { get;  private set; }        //模型标识

        public string Texture { get;  private set; }      //贴图标识

        public int AnimationType { get;  private set; }   //类型

        public float Timeline { get;  private set; }    //出现时机，时间

        public String DialogId { get; private set; }     //剧情动画对话

        public int RoleId { get; private set; }                  //动画播放人        

        public Vector3 Offset { get; private set; }    //相对模型位移

        public Quaternion Rotation { get;  private set; } //模型旋转

        public Vector3 Scale { get;  private set; }      //模型缩放
    }
}

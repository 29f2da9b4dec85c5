/*
 * Runs a 30-second ball-throwing mini-game: a hoop swings side to side, and each of three buttons
 * launches a ball from its own x position that scores if it lands near the hoop. The round starts
 * from the TextBegin button, pauses while UserDataManager.IsBabyGameStop is set by the quit
 * dialog, and on timeout opens UIBabyGameEndPanel with the score. Update drives the clock and the
 * hoop; CreateBall schedules each hit test through Timer.DelayCallBack.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using TMPro;

namespace QFramework
{
    public class UIBabyGamePanelData : UIPanelData
    {
    }
    public partial class UIBabyGamePanel : UIPanel
    {
        /// <summary>
        /// Round length in seconds, also the countdown's starting value.
        /// </summary>
        private float mAllTime = 30;
        private float mScore;
        private float mTime;
        /// <summary>
        /// Hoop phase; it advances faster than real time as speed rises, so the swing quickens
        /// without jumping position.
        /// </summary>
        private float mMoveTime;
        private bool mIsDoing = false;

        private float speed = 1f;

        public const string NAME = "UIBabyGamePanel";
        protected override void ProcessMsg(int eventId, QMsg msg)
        {
        }

        protected override void OnInit(IUIData uiData)
        {
            mData = uiData as UIBabyGamePanelData ?? new UIBabyGamePanelData();
        }

        protected override void OnOpen(IUIData uiData)
        {
            mScore = 0;
            mTime = 0;
            mMoveTime = 0;

            DisplayTime(mAllTime);
            DisplayScore();
        }
        /// <summary>
        /// Resets score and speed; the clock was zeroed in OnOpen. Also sets the mini-game cooldown
        /// from the global "game001_cd" entry and clears the pause flag.
        /// </summary>
        private void BeginGame()
        {
            mScore = 0;
            speed = 1;
            DisplayScore();

            mIsDoing = true;
            UserDataManager.instance.BabyGameBallCDTime = GlobalTemplate.Tem("game001_cd").goobal_num;
            UserDataManager.instance.IsBabyGameStop = false;
            EventMgr.Notify((int)EventEnum.FlushBabyGame);

            MagicTavernHelper.Track("minigameStart");
        }
        private void Update()
        {
            if (mIsDoing && !UserDataManager.instance.IsBabyGameStop)
            {
                // Speed is 1 for the first 10 s, 1.5 until 20 s and 2 afterwards, chosen from the
                // time before this frame's increment.
                if (mTime >= 10 && mTime < 20)
                {
                    speed = 1.5f;
                }
                else if (mTime >= 20)
                {
                    speed = 2f;
                }
                else
                {
                    speed = 1;
                }
                mTime += Time.deltaTime;
                mMoveTime += Time.deltaTime * speed;

                // x = sin(phase) * 360 keeps the hoop between -360 and 360 at a fixed y of -77.
                Hoop.transform.localPosition = new Vector3((float)Math.Sin(mMoveTime) * 360f, -77, 0);

                // Clearing mIsDoing first stops Update and CreateBall at once, so GameOver runs a
                // single time.
                if (mTime >= mAllTime)
                {
                    mIsDoing = false;
                    GameOver();
                }
                else
                {
                    DisplayTime(mAllTime - mTime);
                }
            }
        }
        private void GameOver()
        {
            UIBabyGameEndPanelData config = new UIBabyGameEndPanelData();
            config.Score = mScore;
            UIMgr.OpenPanel<UIBabyGameEndPanel>(UILevel.Forward, config);
        }
        private void DisplayTime(float t)
        {
            // Splits the remaining time into two digit sprites, e.g. 23.7 s gives tens 2 and units
            // 3; only Time_3 and Time_4 change.
            int tens = (int)(t / 10);
            int units = (int)(t % 10);

            Time_3.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.BabyGame, "game_no" + tens);
            Time_4.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.BabyGame, "game_no" + units);
        }
        protected override void RegisterUIEvent()
        {
            base.RegisterUIEvent();
            BtnQuit.onClick.AddListener(() =>
            {
                UIBabyQuitPanelData config = new UIBabyQuitPanelData();
                // Passes elapsed time and score so the quit dialog can report them.
                config.playingTime = mTime;
                config.curScore = mScore;
                UIMgr.OpenPanel<UIBabyQuitPanel>(UILevel.Forward, config);
            });
            BtnLeft.onClick.AddListener(() =>
            {
                CreateBall(BtnLeft.transform);
            });
            BtnMid.onClick.AddListener(() =>
            {
                CreateBall(BtnMid.transform);
            });
            BtnRight.onClick.AddListener(() =>
            {
                CreateBall(BtnRight.transform);
            });
            TextBegin.onClick.AddListener(() =>
            {
                TextBegin.gameObject.SetActive(false);
                BeginGame();
            });
        }
        private void CreateBall(Transform beginTrs)
        {
            // Taps before the round starts or after it ends make no ball.
            if (!mIsDoing)
            {
                return;
            }

            GameObject cloneObj = GameObject.Instantiate(BallClone.gameObject);
            if (cloneObj != null)
            {
                Transform cloneTrs = cloneObj.transform;
                cloneTrs.SetParent(BallParent);
                cloneTrs.localPosition = new Vector3(beginTrs.localPosition.x, -1500f, 0f);
                cloneTrs.localScale = Vector3.one;

                // The hit test runs 0.8666667 s after launch and uses the hoop's position at that
                // moment, not at launch.
                Timer.DelayCallBack(0.8666667f, (object[] objs) =>
                {
                    // Unity's overloaded == reports a destroyed object as null, so a ball removed
                    // before the delay is skipped.
                    if (cloneTrs == null)
                    {
                        return;
                    }
                    Transform part1 = cloneTrs.Find("part1");
                    Transform part2 = cloneTrs.Find("part2");
                    part1.gameObject.SetActiveOptimize(false);
                    float x = cloneTrs.localPosition.x - Hoop.localPosition.x;
                    // A hit needs the round still running and a gap under 120 units: ball x 200
                    // with hoop x 150 gives 50 and scores. A miss picks a left or right animation
                    // by the sign of the gap.
                    if (mIsDoing && Math.Abs(x) < 120)
                    {
                        mScore += 1;
                        PlayGoalAnim();
                        DisplayScore();
                        cloneTrs.SetParent(Goal);
                        part2.gameObject.SetActiveOptimize(true);
                        GameCommon.ShowUGUISpine(part2.GetComponent<RectTransform>(), "Ballpart2_2", false);
                    }
                    else
                    {
                        part2.gameObject.SetActiveOptimize(true);
                        if (x < 0)
                        {
                            GameCommon.ShowUGUISpine(part2.GetComponent<RectTransform>(), "Ballpart2_1", false);
                        }
                        else
                        {
                            GameCommon.ShowUGUISpine(part2.GetComponent<RectTransform>(), "Ballpart2_3", false);
                        }
                    }

                });
            }
        }
        /// <summary>
        /// Plays the same hoop animation on both F and B.
        /// </summary>
        private void PlayGoalAnim()
        {
            GameCommon.ShowUGUISpine(F, "Ballhoop", false);
            GameCommon.ShowUGUISpine(B, "Ballhoop", false);
        }
        private void DisplayScore()
        {
            ScoreText.text = mScore.ToString();
        }
        protected override void OnShow()
        {
        }
        protected override void OnHide()
        {
        }
        protected override void OnClose()
        {
        }
    }
}

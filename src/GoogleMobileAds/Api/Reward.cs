/*
 * Event arguments that carry a reward's type name and its numeric amount.
 */
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    // ヘルパー：報酬クラス
    // https://developers.google.com/admob/unity/rewarded-video?hl=ja
    public class Reward : EventArgs
    {
        public String Type { get; set; }

        public Double Amount { get; set; }
    }
}

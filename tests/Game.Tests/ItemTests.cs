/*
 * Exercises CItem against small hand-written tables. Each test calls Start to empty every table
 * CItem reads, writes only the rows it needs through TestGame.Table (a header line, then
 * tab-separated rows), and builds items either from server messages (SMDComItem, SMDEquipItem) or
 * as bare templates with only an ItemId. It then asserts what CItem derives from them. Player
 * state that CItem consults (sex, MenPai, VIP level, function bits, packs, cooldowns) is set on
 * the GameManager between assertions, so the order of writes and asserts inside a test matters.
 * Tables are also rewritten mid-test, which is how a cached combat value is told apart from a
 * freshly computed one.
 */
using Games.Item;
using Shark;
using Xunit;

namespace Game.Tests
{
    public class ItemTests
    {
        // Starts the game with every table CItem reads emptied; each test then writes its rows.
        static GameManager Start()
        {
            GameManager gm = TestGame.Start();
            TestGame.Table<Tab_CommonItem>("Id");
            TestGame.Table<Tab_CommonItemDataAboutSex>("Id");
            TestGame.Table<Tab_EquipAttr>("Id");
            TestGame.Table<Tab_AttrPowerBase>("Id");
            TestGame.Table<Tab_OccupationBase>("Id");
            TestGame.Table<Tab_RoleBaseAttr>("Id");
            TestGame.Table<Tab_EquipFavPoint>("Id");
            TestGame.Table<Tab_EquipExchange>("Id");
            TestGame.Table<Tab_BagTreasure>("Id");
            TestGame.Table<Tab_AuctionItem>("Id");
            return gm;
        }

        /// <summary>
        /// Builds owned equipment from an SMDEquipItem with guid 1, no stars and ActiveTime -1 by
        /// default; the time-limit test expects ActiveTime -1 not to time out. artifact goes into
        /// AttrAndValue1 as the packed value that the combat test decodes.
        /// </summary>
        static CItem Equip(int id, int stars = 0, long guid = 1, long activeTime = -1, int artifact = 0)
        {
            return new CItem(new SMDEquipItem { ItemId = id, ItemGuid = guid, StarCount = stars, ActiveTime = activeTime, AttrAndValue1 = artifact });
        }

        /// <summary>
        /// A template with only ItemId and no guid, for cases where CItem should take everything
        /// from the table rows, such as the star count that a sword template reads from
        /// Tab_EquipAttr.
        /// </summary>
        static CItem Item(int id)
        {
            return new CItem { ItemId = id };
        }

        [Fact]
        public void ItemsFromServerMessagesReadTheirTableRows()
        {
            GameManager gm = Start();
            TestGame.Table<Tab_CommonItem>("Id\tName\tIcon\tClassID\tSubClassID\tQuality\tMinLevelRequire\tMaxStackSize\tExistTime",
                "1001\tHerb\therb\t2\t30\t1\t10\t99\t30",
                "2001\tSword\tsword\t4\t1\t3\t40\t1\t-1");
            TestGame.Table<Tab_CommonItemDataAboutSex>("Id\tMenIcon\tWomenIcon", "2001\tsword_m\tsword_f");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent\tStarCount\tJieLvl", "2001\t2\t3\t16");

            // ItemAttr 23 is expected back as ItemUseCount, and 99 against MaxStackSize 99 makes
            // the stack full. DeletTime -1 does not stop the item being time-limited, since the
            // row's ExistTime 30 is expected to give 1800 from GetLeftTime.
            CItem herb = new CItem(new SMDComItem { ItemId = 1001, ItemGuid = 11, ItemCount = 99, ItemAttr = 23, DeletTime = -1 });
            Assert.Equal("Herb", herb.GetName());
            Assert.Equal("herb", herb.GetIcon());
            Assert.Equal(2, herb.GetClass());
            Assert.Equal(1, herb.GetQuality());
            Assert.Equal(10, herb.GetEquipLevel());
            Assert.True(herb.IsMaterial());
            Assert.True(herb.IsItemFull());
            Assert.True(herb.IsTimeLimitItem());
            Assert.Equal(1800, herb.GetLeftTime());
            Assert.True(herb.GetIsConsumption());
            Assert.Equal(23, herb.ItemUseCount);
            Assert.False(herb.IsEquipMent());
            Assert.Null(herb.GetEquipAttrTab);
            // Non-equipment has no EquipAttr row and reports -1 as its combat value.
            Assert.Equal(-1, herb.GetCombatValue());

            // The sword row's ExistTime -1 means no time limit and a left time of 0. The message
            // sets no count, yet ItemCount reads 1, and the row's JieLvl 16 becomes the equipment
            // step.
            CItem sword = new CItem(new SMDEquipItem { ItemId = 2001, ItemGuid = 22, StarCount = 5, ActiveTime = -1, ShenBingLevel = 4 });
            Assert.Equal("Sword", sword.GetName());
            Assert.Equal(1, sword.ItemCount);
            Assert.True(sword.IsEquipMent());
            Assert.Equal(16, sword.GetEquipStep());
            Assert.Equal(4, sword.ShenBingLevel);
            Assert.Equal(0, sword.BaoShiLevel);
            Assert.False(sword.IsTimeLimitItem());
            Assert.Equal(0, sword.GetLeftTime());
            // Owned equipment keeps the server's star count; a table template (no guid) takes the row's.
            Assert.Equal(5, sword.StartCount);
            Assert.Equal(3, Item(2001).StartCount);
            // The icon follows the player's sex at call time: 1 picks MenIcon and 2 picks
            // WomenIcon from the Tab_CommonItemDataAboutSex row.
            gm.PlayerDataPool.AttrData.Sex = 1;
            Assert.Equal("sword_m", sword.GetIcon());
            gm.PlayerDataPool.AttrData.Sex = 2;
            Assert.Equal("sword_f", sword.GetIcon());
        }

        [Fact]
        public void CombatValueSumsBaseAttributesAndPackedArtifacts()
        {
            Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID", "3001\t4", "3002\t4");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent\tIsShenZhuang\tAttribute0ID\tAttribute0Value\tAttribute1ID\tAttribute1Value\tAttribute2ID\tAttribute2Value",
                "3001\t4\t0\t10\t103\t-1\t500\t11\t50",
                "3002\t4\t1\t-1\t0\t-1\t0\t-1\t0");
            // Ratio rows: id 10 serves the first base slot, and id -1 has a ratio but must not
            // count as a slot. Ids 1005 and 5 cover the two readings of the packed artifact.
            TestGame.Table<Tab_AttrPowerBase>("Id\tRatio", "10\t0.5", "-1\t100", "1005\t2", "5\t1");

            // 0.5 * 103 (id -1 is an unused slot, id 11 has no ratio) + 2 * 123 (1231005: id 1005,
            // amount 123) = 297.5, rounded half to even: 298.
            CItem normal = Equip(3001, artifact: 1231005);
            Assert.Equal(298, normal.GetCombatValue());
            // GetExAttrPower counts only the artifact: 2 * 123 = 246.
            Assert.Equal(246, normal.GetExAttrPower());
            // Set equipment reads the id from the last three digits: 1231005 is id 5, amount 123.
            Assert.Equal(123, Equip(3002, artifact: 1231005).GetCombatValue());
            // A template carries no artifact value and reports -1.
            Assert.Equal(-1, Item(3001).GetExAttrPower());

            // A positive value is kept: new ratios only reach new items.
            TestGame.Table<Tab_AttrPowerBase>("Id\tRatio", "10\t1", "1005\t1");
            Assert.Equal(298, normal.GetCombatValue());
            // A fresh item reads the new ratios: 1 * 103 + 1 * 123 = 226.
            Assert.Equal(226, Equip(3001, artifact: 1231005).GetCombatValue());

            // CleanUp gives the artifact list back to the pool and lets go of it.
            normal.CleanUp();
            // Made after normal's CleanUp, so it may be handed the pooled list. The second CleanUp
            // on normal must then leave next's artifact alone, which the 123 (ratio 1 for id 1005)
            // checks.
            CItem next = Equip(3001, artifact: 1231005);
            normal.CleanUp();
            Assert.Equal(-1, normal.GetExAttrPower());
            Assert.Equal(123, next.GetExAttrPower());
        }

        [Fact]
        public void WeaponSlotsCountOnlyTheAttackAttributeOfThePlayersAttackType()
        {
            GameManager gm = Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID", "4001\t4", "4002\t4");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent\tAttribute0ID\tAttribute0Value\tAttribute1ID\tAttribute1Value",
                "4001\t2\t1\t10\t2\t100",
                "4002\t4\t1\t10\t2\t100");
            TestGame.Table<Tab_AttrPowerBase>("Id\tRatio", "1\t1", "2\t1");
            TestGame.Table<Tab_OccupationBase>("Id\tRoleBaseId", "21\t7", "22\t8");
            // MenPai 21 leads through RoleBaseId 7 to AttackType 0, and MenPai 22 through
            // RoleBaseId 8 to AttackType 1.
            TestGame.Table<Tab_RoleBaseAttr>("Id\tAttackType", "7\t0", "8\t1");

            gm.PlayerDataPool.AttrData.MenPai = 21;
            // Component 2 is the weapon slot here, so with AttackType 0 only attribute 1 (10)
            // counts. The Component 4 item counts both attributes: 10 + 100 = 110.
            Assert.Equal(10, Equip(4001).GetCombatValue());
            Assert.Equal(110, Equip(4002).GetCombatValue());
            gm.PlayerDataPool.AttrData.MenPai = 22;
            // AttackType 1 keeps attribute 2 instead: 100.
            Assert.Equal(100, Equip(4001).GetCombatValue());
            // Without an occupation row the attack type is 0.
            gm.PlayerDataPool.AttrData.MenPai = 99;
            Assert.Equal(10, Equip(4001).GetCombatValue());
        }

        [Fact]
        public void RareItemsByFlagOrByEquipmentQuality()
        {
            Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID\tQuality\tIsRareItem",
                "1\t2\t0\t1", "2\t2\t5\t0", "11\t4\t2\t0", "12\t4\t1\t0", "13\t4\t2\t0", "14\t4\t3\t0");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent", "11\t2", "12\t2", "13\t4", "14\t4");

            // Item 1 is rare by its flag. Item 2 is not equipment, so quality 5 alone does not
            // make it rare.
            Assert.True(Item(1).IsRareItem());
            Assert.False(Item(2).IsRareItem());
            // Equipment is rare by quality: the weapon slot (Component 2) from quality 2 and
            // Component 4 from quality 3. Item 99 has no row and is not rare.
            Assert.True(Item(11).IsRareItem());
            Assert.False(Item(12).IsRareItem());
            Assert.False(Item(13).IsRareItem());
            Assert.True(Item(14).IsRareItem());
            Assert.False(Item(99).IsRareItem());
        }

        [Fact]
        public void CollectionEquipmentNeedsAFreeSlotAndOneOfFourMarks()
        {
            GameManager gm = Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID\tQuality\tMenPaiRequire",
                "21\t4\t3\t0", "22\t4\t2\t0", "23\t4\t5\t0", "24\t4\t6\t0", "25\t4\t1\t0", "26\t4\t1\t0",
                "27\t4\t9\t0", "28\t4\t9\t0", "29\t4\t9\t0", "30\t4\t9\t23", "31\t2\t9\t0");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent\tRMBAttribute\tJieLvl\tIsShenZhuang",
                "21\t2\t-1\t0\t0", "22\t2\t-1\t0\t0", "23\t4\t-1\t0\t0", "24\t4\t-1\t0\t0", "25\t4\t0\t0\t0", "26\t4\t-1\t16\t0",
                "27\t3\t-1\t0\t0", "28\t5\t-1\t0\t0", "29\t4\t-1\t0\t1", "30\t4\t-1\t0\t0", "31\t4\t-1\t0\t0");
            // FavPoint rows are keyed by Component: slot 3 is locked and slot 5 has no row, which
            // is what items 27 and 28 exercise.
            TestGame.Table<Tab_EquipFavPoint>("Id\tLock", "2\t0", "3\t1", "4\t0");

            Assert.True(Item(21).IsCollectionEquipMent());   // weapon slot from quality 3
            Assert.False(Item(22).IsCollectionEquipMent());
            Assert.False(Item(23).IsCollectionEquipMent());  // other slots from quality 6
            Assert.True(Item(24).IsCollectionEquipMent());
            Assert.True(Item(25).IsCollectionEquipMent());   // RMB equipment
            Assert.True(Item(26).IsCollectionEquipMent());   // JieLvl 16
            Assert.False(Item(27).IsCollectionEquipMent());  // locked slot
            Assert.False(Item(28).IsCollectionEquipMent());  // slot without a row
            Assert.False(Item(29).IsCollectionEquipMent());  // set equipment
            Assert.False(Item(31).IsCollectionEquipMent());  // not equipment
            // Item 30 requires MenPai 23; the test expects MenPai 27 to meet that requirement and
            // 31 to fail it.
            gm.PlayerDataPool.AttrData.MenPai = 27;
            Assert.True(Item(30).IsCollectionEquipMent());
            gm.PlayerDataPool.AttrData.MenPai = 31;
            Assert.False(Item(30).IsCollectionEquipMent());
        }

        [Fact]
        public void ExchangeNeedsItsFunctionBitAndAPackedKeyRow()
        {
            GameManager gm = Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID\tQuality", "51\t4\t5", "52\t4\t5", "53\t4\t5");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent\tJieLvl\tRMBAttribute\tIsShenZhuang",
                "51\t4\t16\t1\t0", "52\t4\t16\t0\t1", "53\t2\t16\t1\t0");
            TestGame.Table<Tab_EquipExchange>("Id", "1116503", "2016503");
            byte[] functions = gm.PlayerDataPool.FunctionOpen;

            // Without bit 274 of FunctionOpen (byte 34, bit 2), normal equipment cannot be
            // exchanged even though its key row exists.
            Assert.False(Equip(51, 3).IsCanExchange());
            functions[274 / 8] |= 1 << (274 % 8);
            // class 11 (normal, RMB) * 100000 + JieLvl 16 * 1000 + quality 5 * 100 + 3 stars
            Assert.True(Equip(51, 3).IsCanExchange());
            // Four stars make the key 1116504, which has no row.
            Assert.False(Equip(51, 4).IsCanExchange());
            // Set equipment (IsShenZhuang 1, RMBAttribute 0) needs bit 275 as well, and its key
            // 2016503 starts with class 20.
            Assert.False(Equip(52, 3).IsCanExchange());
            functions[275 / 8] |= 1 << (275 % 8);
            Assert.True(Equip(52, 3).IsCanExchange());
            // Item 53 matches item 51 in every column except Component 2 and is still refused.
            Assert.False(Equip(53, 3).IsCanExchange());
        }

        [Fact]
        public void TimeLimitsAndCoolDownsFollowTheServerClock()
        {
            GameManager gm = Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID\tCooldownId", "61\t4\t0", "62\t4\t0", "63\t2\t7");
            TestGame.Table<Tab_EquipAttr>("Id\tComponent", "61\t3", "62\t4");
            // now is read once. The 60000 ms windows and the ranges starting at 50000 leave room
            // for time that passes while the test runs.
            long now = ServerTimeHelper.CurServerTime;

            // IsShouHuTimeOut only fires for the Component 3 item: the expired Component 4 item is
            // not ShouHu timed out, while IsTimeOut reports both. ActiveTime -1 is expected not to
            // time out.
            Assert.False(Equip(61, activeTime: now + 60000).IsShouHuTimeOut());
            Assert.False(Equip(61, activeTime: now + 60000).IsTimeOut());
            Assert.True(Equip(61, activeTime: now - 1).IsShouHuTimeOut());
            Assert.True(Equip(61, activeTime: now - 1).IsTimeOut());
            Assert.False(Equip(62, activeTime: now - 1).IsShouHuTimeOut());
            Assert.True(Equip(62, activeTime: now - 1).IsTimeOut());
            Assert.False(Equip(62, activeTime: -1).IsTimeOut());

            // For item 63, ItemData holds the expiry time in server milliseconds; ItemData 0 gives
            // -1 from GetTmpItemRemainTime.
            CItem pass = new CItem(new SMDComItem { ItemId = 63, ItemData = now + 60000 });
            Assert.InRange(pass.GetTmpItemRemainTime(), 50000, 60000);
            Assert.Equal(-1, new CItem(new SMDComItem { ItemId = 63, ItemData = 0 }).GetTmpItemRemainTime());

            // CooldownId 7 on the row ties item 63 to the cooldown set here, which reports its
            // full length of 60000 and the part still left.
            gm.PlayerDataPool.CoolDownData.SetCd(7, 60000, ServerTimeHelper.CurServerTime);
            Assert.Equal(60000, pass.GetItemCDTime());
            Assert.InRange(pass.GetItemCDTimeLeft(), 50000, 60000);
        }

        [Fact]
        public void SpecialConditionsOfBagTreasures()
        {
            GameManager gm = Start();
            // Items with UseParam 292 are checked against their Tab_BagTreasure row, and -1 turns
            // a limit off. Item 75 has UseParam 1 and passes with no row at all.
            TestGame.Table<Tab_CommonItem>("Id\tUseParam", "71\t292", "72\t292", "73\t292", "74\t292", "75\t1");
            TestGame.Table<Tab_BagTreasure>("Id\tVipLimit\tLevelLimit\tLimitType",
                "71\t-1\t-1\t-1", "72\t5\t-1\t-1", "73\t-1\t50\t-1", "74\t0\t0\t1");

            Assert.True(Item(71).IsMeetSpecialConditions());
            Assert.True(Item(75).IsMeetSpecialConditions());
            gm.PlayerDataPool.VipLvl = 4;
            gm.PlayerDataPool.AttrData.Level = 49;
            Assert.False(Item(72).IsMeetSpecialConditions());
            Assert.False(Item(73).IsMeetSpecialConditions());
            // VIP 4 is under the limit of 5 and level 49 under 50. Item 74 has no VIP or level
            // limit but fails on LimitType 1 until the MDID_ENTERSIDETREASURE mission data is 1.
            Assert.False(Item(74).IsMeetSpecialConditions());
            gm.PlayerDataPool.VipLvl = 5;
            gm.PlayerDataPool.AttrData.Level = 50;
            gm.MissionManager.Missions.SetMissionDataById(EMissionDataId.MDID_ENTERSIDETREASURE, 1);
            Assert.True(Item(72).IsMeetSpecialConditions());
            Assert.True(Item(73).IsMeetSpecialConditions());
            Assert.True(Item(74).IsMeetSpecialConditions());
        }

        [Fact]
        public void AuctionTakesUnboundFlaggedEquipmentOrListedItems()
        {
            Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID\tIsAuctionItem", "81\t4\t1", "82\t2\t1", "83\t2\t1", "84\t2\t0");
            TestGame.Table<Tab_AuctionItem>("Id", "82", "84");

            // Equipment needs only the IsAuctionItem flag and no bind. Other items need both the
            // flag and a Tab_AuctionItem row, so 83 (flag only) and 84 (row only) are refused.
            Assert.True(Item(81).IsCanAuction());
            Assert.False(new CItem(new SMDComItem { ItemId = 81, ItemBind = true }).IsCanAuction());
            Assert.True(Item(82).IsCanAuction());
            Assert.False(Item(83).IsCanAuction());
            Assert.False(Item(84).IsCanAuction());
        }

        [Fact]
        public void OwnedItemsAreInTheBagOrWornAndOnlyWornEquipmentIsEquipped()
        {
            GameManager gm = Start();
            TestGame.Table<Tab_CommonItem>("Id\tClassID", "91\t4", "92\t2");
            CItem worn = Equip(91, guid: 501);
            CItem bagged = Equip(91, guid: 503);
            CItem herb = new CItem(new SMDComItem { ItemId = 92, ItemGuid = 504 });
            // The herb sits in the equip pack yet is not equipped, because it is not equipment.
            // IsMyEquip accepts either pack, and an item in neither pack is not the player's.
            gm.PlayerDataPool.EquipPack.Items.Add(worn);
            gm.PlayerDataPool.EquipPack.Items.Add(herb);
            gm.PlayerDataPool.BackPack.Items.Add(bagged);

            Assert.True(worn.IsPlayerEquiped() && worn.IsMyEquip());
            Assert.True(!bagged.IsPlayerEquiped() && bagged.IsMyEquip());
            Assert.True(!herb.IsPlayerEquiped() && herb.IsMyEquip());
            CItem other = Equip(91, guid: 505);
            Assert.False(other.IsPlayerEquiped() || other.IsMyEquip());
        }
    }
}

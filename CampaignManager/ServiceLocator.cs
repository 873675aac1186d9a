/*
 * Creates each repository lazily on first access and caches it, then returns that same instance on
 * every later read. As a result, the form, its editor tabs and the presenter all share one player
 * character repository and one monster repository. Nothing resets the cached fields.
 */
using Repositories;
using Repositories.Interfaces;

namespace CampaignManager
{
    public static class ServiceLocator
    {
        /// <summary>
        /// Each field stays null until its property is first read, so no repository is constructed
        /// unless something asks for it.
        /// </summary>
        private static ICharacterRepository _characterRepository = null;
        private static ICombatantRepository _combatantRepository = null;
        private static IPlayerCharacterRepository _playerCharacterRepository = null;
        private static IMonsterRepository _monsterRepository = null;
        
        public static ICharacterRepository CharacterRepository
        {
            get
            {
                // Checks and creates only on the first call. Later calls skip construction and
                // return the stored instance.
                if (null == _characterRepository)
                {
                    _characterRepository = new CharacterRepository();
                }
                return _characterRepository;
            }
        }

        public static ICombatantRepository CombatantRepository
        {
            get
            {
                if (null == _combatantRepository)
                {
                    _combatantRepository = new CombatantRepository();
                }
                return _combatantRepository;
            }
        }

        public static IPlayerCharacterRepository PlayerCharacterRepository
        {
            get
            {
                if (null == _playerCharacterRepository)
                {
                    _playerCharacterRepository = new PlayerCharacterRepository();
                }
                return _playerCharacterRepository;
            }
        }

        public static IMonsterRepository MonsterRepository
        {
            get
            {
                if (null == _monsterRepository)
                {
                    _monsterRepository = new MonsterRepository();
                }
                return _monsterRepository;
            }
        }
    }
}

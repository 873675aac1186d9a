/*
 * Contract for listing, loading and saving player characters, each identified by name.
 */
using DnD4e;
using System.Collections.Generic;

namespace Repositories.Interfaces
{
    public interface IPlayerCharacterRepository
    {
        List<string> GetPlayerCharacterNames();
        PlayerCharacter GetByName(string name);
        void Save(PlayerCharacter playerCharacter);
    }
}

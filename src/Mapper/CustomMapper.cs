/*
 * Builds an AutoMapper configuration with one map, from Pw1600OnlineLogDto to
 * JalroviaEventsLogDto, and creates a mapper from it in a local variable.
 */
using System.Runtime.CompilerServices;
using AutoMapper;
using TorvoVel.DAL.LinQ;
using TorvoVel.Model;

namespace TorvoVel.Mapper
{
    public static class CustomMapper
    {
        public static void Mapper()
        {
            IMapper mapper;

            MapperConfiguration configuration = new MapperConfiguration(cfg => cfg.CreateMap<BLL.Model.BllJalrovia.Pw1600OnlineLogDto, Model.JalroviaEventsLogDto>());

            mapper = new AutoMapper.Mapper(configuration);

        
    }
    }
}

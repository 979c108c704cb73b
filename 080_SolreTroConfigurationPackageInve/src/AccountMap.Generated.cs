#nullable enable

using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using System;
using System.Linq.Expressions;
using AutoMapper;
using AutoMapper.Configuration;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  public class AccountProfile : Profile
  {
    public AccountProfile()
    {
      this.CreateMap<Account, AccountViewModel>().ForMember<global::SolreTro.DataTypes.IFuzzyDateTimeOffset?>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.IFuzzyDateTimeOffset?>>) (vm => vm.CloseFuzzyDate), (Action<IMemberConfigurationExpression<Account, AccountViewModel, global::SolreTro.DataTypes.IFuzzyDateTimeOffset?>>) (opt =>
      {
        opt.MapFrom<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(new Func<Account, AccountViewModel, global::SolreTro.DataTypes.IFuzzyDateTimeOffset?, ResolutionContext, global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>((dto, vm, destMember, context) =>
        {
          if ((object?) dto.CloseFuzzyDate != null)
            return context.Mapper.Map<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CloseFuzzyDate);
          return null!;
        }));
      })).ForMember<global::SolreTro.DataTypes.IFuzzyDateTimeOffset?>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.IFuzzyDateTimeOffset?>>) (vm => vm.OpenFuzzyDate), (Action<IMemberConfigurationExpression<Account, AccountViewModel, global::SolreTro.DataTypes.IFuzzyDateTimeOffset?>>) (opt =>
      {
        opt.MapFrom<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(new Func<Account, AccountViewModel, global::SolreTro.DataTypes.IFuzzyDateTimeOffset?, ResolutionContext, global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>((dto, vm, destMember, context) =>
        {
          if ((object?) dto.OpenFuzzyDate != null)
            return context.Mapper.Map<global::SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.OpenFuzzyDate);
          return null!;
        }));
      })).ReverseMap().ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.ActionItemLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/ActionItems", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.DocumentProductionRequestServedToLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/DocumentProductionRequestServedTos", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.EntityDocumentPageAnnotationLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/EntityDocumentPageAnnotations", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.EntityIdentifierLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/EntityIdentifiers", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.EntityLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/Entities", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.EntityRoleTypeLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/EntityRoleTypes", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.EvidenceLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/Evidences", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.FactLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/Facts", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Link>((Expression<Func<Account, global::SolreTro.DataTypes.Link>>) (vm => vm.LockStatusLink!), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Link>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Link>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Link>>) (vm => new global::SolreTro.DataTypes.Link()
      {
        Relationship = "self",
        Href = string.Format("/Accounts/{0}/LockStatus", vm.Id)
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.MailCoverItemFromLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/MailCoverItemFroms", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.MailCoverItemToLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/MailCoverItemTos", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.RelatedEntityLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.SearchWarrantEntitiesPossiblePresentLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/SearchWarrantEntitiesPossiblePresents", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.SearchWarrantEntitiesPresentLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/SearchWarrantEntitiesPresents", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.SearchWarrantSearchLocationLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/SearchWarrantSearchLocations", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.UndercoverOperationEntitiesPossiblePresentLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/UndercoverOperationEntitiesPossiblePresents", vm.Id)
        }
      })))).ForPath<global::SolreTro.DataTypes.Links>((Expression<Func<Account, global::SolreTro.DataTypes.Links>>) (vm => vm.UndercoverOperationEntitiesPresentLinks), (Action<IPathConfigurationExpression<AccountViewModel, Account, global::SolreTro.DataTypes.Links>>) (dto => dto.MapFrom<global::SolreTro.DataTypes.Links>((Expression<Func<AccountViewModel, global::SolreTro.DataTypes.Links>>) (vm => new global::SolreTro.DataTypes.Links()
      {
        Link = new global::SolreTro.DataTypes.Link()
        {
          Relationship = "self",
          Href = string.Format("/Entities/{0}/UndercoverOperationEntitiesPresents", vm.Id)
        }
      }))));
    }
  }
}

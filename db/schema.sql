-- Tabelas e colunas que o sistema usa.

CREATE TABLE estados (
    record_id serial PRIMARY KEY,
    uf varchar
);

CREATE TABLE cidades (
    nome_cidade varchar,
    estado_id integer REFERENCES estados(record_id)
);

CREATE TABLE diversos (
    record_id serial PRIMARY KEY,
    nome varchar,
    cgc_cic varchar,
    razao integer,
    data timestamp,
    status boolean,
    atividade_id integer,
    tipo_cliente integer,
    matriz integer,
    classificacao boolean
);

CREATE TABLE diversos_contatos (
    empresa_id integer,
    tipo integer,
    descricao varchar,
    complemento varchar,
    local integer
);

CREATE TABLE diversos_enderecos (
    empresa_id integer,
    tipo_endereco integer,
    numero_imovel varchar,
    cep varchar,
    endereco varchar,
    cidade varchar,
    bairro varchar,
    estado varchar
);

CREATE TABLE diversos_fisica (
    nascimento date,
    empresa_id integer
);

CREATE TABLE diversos_juridica (
    empresa_id integer,
    inscricao_estadual varchar,
    nome_fantasia varchar,
    tipo_empresa integer,
    matriz_filial integer,
    matriz_id integer
);

CREATE TABLE empresa_clientes (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    cliente_id integer,
    tipo_cadastro integer,
    status boolean,
    data timestamp,
    emite_nota boolean,
    redespacho integer,
    calcula_impostos integer,
    situacao_cliente boolean,
    transportadora integer,
    faturamento integer,
    vencimento integer,
    plano_pagamento integer,
    conta_banco_id integer,
    cobranca integer,
    entrega integer,
    numero integer,
    limite_credito numeric(15,2),
    comissao_vendedor numeric(15,4),
    desconto numeric(15,4),
    regime boolean,
    tabela integer,
    iss numeric(15,4),
    itens integer,
    endereco_nota integer,
    bloqueado_web boolean,
    codigo_juro integer,
    codigo_desconto integer,
    nro_dias_protesto integer,
    auxiliar integer,
    bloqueio boolean,
    id_departamento integer,
    transportadora_id integer
);

CREATE TABLE unidade (
    record_id serial PRIMARY KEY,
    abreviado varchar
);

CREATE TABLE estoque (
    empresa_id integer,
    produto_id integer,
    codigo varchar,
    tipo integer,
    icms integer,
    ipi integer,
    unidade integer,
    moeda integer,
    data timestamp,
    st varchar,
    nome varchar,
    medida_saida integer,
    medida_entrada integer,
    marckup numeric(15,4),
    quantidade numeric(15,4),
    giro numeric(15,4),
    minimo numeric(15,4),
    maximo numeric(15,4),
    desconto numeric(15,4),
    comissao numeric(15,4),
    peso numeric(15,4),
    custo_mercadoria numeric(15,2),
    custo_medio numeric(15,2),
    custo_indireto numeric(15,2),
    teto numeric(15,2),
    r_b_icms numeric(15,4),
    icmsv numeric(15,4),
    icmsc numeric(15,4),
    cfo_entrada varchar,
    cfo_saida varchar,
    decimaisq integer,
    decimaisu integer,
    marca varchar,
    aliquota varchar,
    prazo_vencimento integer,
    cf_codigo varchar,
    percentual_ipi numeric(15,4),
    cst_pis integer,
    aliquota_pis numeric(15,4),
    cst_cofins integer,
    aliquota_cofins numeric(15,4),
    situacao boolean,
    iva numeric(15,4),
    codigo_servico integer,
    caminho_image varchar
);

CREATE TABLE estoque_venda (
    empresa_id integer,
    unidade integer,
    data timestamp,
    codigo varchar,
    tabela integer,
    valor numeric(15,2),
    data_final timestamp
);

CREATE TABLE empresa_parametro (
    empresa_id integer,
    item integer,
    campo_string varchar
);

CREATE TABLE nota (
    empresa_id integer,
    modelo_nota integer,
    nota integer,
    data_emissao date,
    estornada boolean,
    protocolo_nfe varchar
);

CREATE TABLE nota_item (
    empresa_id integer,
    modelo_nota integer,
    nota integer,
    codigo varchar,
    produto varchar,
    quantidade numeric(15,4),
    unitario numeric(15,4),
    desconto numeric(15,2),
    total numeric(15,2),
    atualizou_estoque boolean
);

CREATE TABLE comissao (
    empresa_id integer,
    pedido integer,
    vendedor integer
);

CREATE TABLE caixa_movimento (
    empresa_id integer,
    pedido integer,
    nota integer,
    modelo_nota integer
);

CREATE TABLE mensagens (
    empresa_id integer,
    sequencia integer,
    tipo varchar,
    descricao varchar
);

-- Linhas que a integração de clientes e produtos usa
INSERT INTO estados (uf) VALUES ('SP');
INSERT INTO cidades (nome_cidade, estado_id)
    SELECT c, record_id FROM estados, (VALUES ('BOA ESPERANCA DO SUL'), ('DOURADO'), ('TRABIJU'), ('IBATE')) AS v(c) WHERE uf = 'SP';
INSERT INTO unidade (record_id, abreviado) VALUES (3, 'UN');
ALTER SEQUENCE unidade_record_id_seq RESTART WITH 4;

-- A empresa das configurações (SettingEmpresa) também é um registro de diversos
INSERT INTO diversos (record_id, nome, cgc_cic, data, status) VALUES (38318, 'EMPRESA MODELO', '', now(), true);
